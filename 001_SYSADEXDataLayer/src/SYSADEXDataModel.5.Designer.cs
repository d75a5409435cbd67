using System.Data.Objects.DataClasses;

namespace SYSADEXDataLayer
{
    #region Entitats
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Treballador")]
    public partial class Treballador : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Treballador object.
        /// </summary>
        public static Treballador CreateTreballador(global::System.Guid idTreballador, string nom, string cognom1, string nif, string email, int codiMunicipi, int codiProvincia, bool actiu, bool activat, string password, global::System.DateTimeOffset dataNaixement, global::System.DateTime dataAlta, bool directoriPublic)
        {
            Treballador treballador = new Treballador();
            treballador.IdTreballador = idTreballador;
            treballador.Nom = nom;
            treballador.Cognom1 = cognom1;
            treballador.Nif = nif;
            treballador.Email = email;
            treballador.CodiMunicipi = codiMunicipi;
            treballador.CodiProvincia = codiProvincia;
            treballador.Actiu = actiu;
            treballador.Activat = activat;
            treballador.Password = password;
            treballador.DataNaixement = dataNaixement;
            treballador.DataAlta = dataAlta;
            treballador.DirectoriPublic = directoriPublic;
            return treballador;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdTreballador
        {
            get
            {
                return _IdTreballador;
            }
            set
            {
                if (_IdTreballador != value)
                {
                    OnIdTreballadorChanging(value);
                    ReportPropertyChanging("IdTreballador");
                    _IdTreballador = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdTreballador");
                    OnIdTreballadorChanged();
                }
            }
        }
        private global::System.Guid _IdTreballador;
        partial void OnIdTreballadorChanging(global::System.Guid value);
        partial void OnIdTreballadorChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private string _Nom;
        partial void OnNomChanging(string value);
        partial void OnNomChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Cognom1
        {
            get
            {
                return _Cognom1;
            }
            set
            {
                OnCognom1Changing(value);
                ReportPropertyChanging("Cognom1");
                _Cognom1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cognom1");
                OnCognom1Changed();
            }
        }
        private string _Cognom1;
        partial void OnCognom1Changing(string value);
        partial void OnCognom1Changed();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Cognom2
        {
            get
            {
                return _Cognom2;
            }
            set
            {
                OnCognom2Changing(value);
                ReportPropertyChanging("Cognom2");
                _Cognom2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom2");
                OnCognom2Changed();
            }
        }
        private string _Cognom2;
        partial void OnCognom2Changing(string value);
        partial void OnCognom2Changed();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Nif
        {
            get
            {
                return _Nif;
            }
            set
            {
                OnNifChanging(value);
                ReportPropertyChanging("Nif");
                _Nif = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nif");
                OnNifChanged();
            }
        }
        private string _Nif;
        partial void OnNifChanging(string value);
        partial void OnNifChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private string _Email;
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Telefon
        {
            get
            {
                return _Telefon;
            }
            set
            {
                OnTelefonChanging(value);
                ReportPropertyChanging("Telefon");
                _Telefon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefon");
                OnTelefonChanged();
            }
        }
        private string _Telefon;
        partial void OnTelefonChanging(string value);
        partial void OnTelefonChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Mobil
        {
            get
            {
                return _Mobil;
            }
            set
            {
                OnMobilChanging(value);
                ReportPropertyChanging("Mobil");
                _Mobil = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobil");
                OnMobilChanged();
            }
        }
        private string _Mobil;
        partial void OnMobilChanging(string value);
        partial void OnMobilChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Adreca
        {
            get
            {
                return _Adreca;
            }
            set
            {
                OnAdrecaChanging(value);
                ReportPropertyChanging("Adreca");
                _Adreca = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Adreca");
                OnAdrecaChanged();
            }
        }
        private string _Adreca;
        partial void OnAdrecaChanging(string value);
        partial void OnAdrecaChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CodiMunicipi
        {
            get
            {
                return _CodiMunicipi;
            }
            set
            {
                OnCodiMunicipiChanging(value);
                ReportPropertyChanging("CodiMunicipi");
                _CodiMunicipi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiMunicipi");
                OnCodiMunicipiChanged();
            }
        }
        private int _CodiMunicipi;
        partial void OnCodiMunicipiChanging(int value);
        partial void OnCodiMunicipiChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CodiProvincia
        {
            get
            {
                return _CodiProvincia;
            }
            set
            {
                OnCodiProvinciaChanging(value);
                ReportPropertyChanging("CodiProvincia");
                _CodiProvincia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiProvincia");
                OnCodiProvinciaChanged();
            }
        }
        private int _CodiProvincia;
        partial void OnCodiProvinciaChanging(int value);
        partial void OnCodiProvinciaChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CP
        {
            get
            {
                return _CP;
            }
            set
            {
                OnCPChanging(value);
                ReportPropertyChanging("CP");
                _CP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CP");
                OnCPChanged();
            }
        }
        private string _CP;
        partial void OnCPChanging(string value);
        partial void OnCPChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                OnActiuChanging(value);
                ReportPropertyChanging("Actiu");
                _Actiu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Actiu");
                OnActiuChanged();
            }
        }
        private bool _Actiu;
        partial void OnActiuChanging(bool value);
        partial void OnActiuChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Activat
        {
            get
            {
                return _Activat;
            }
            set
            {
                OnActivatChanging(value);
                ReportPropertyChanging("Activat");
                _Activat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Activat");
                OnActivatChanged();
            }
        }
        private bool _Activat;
        partial void OnActivatChanging(bool value);
        partial void OnActivatChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private string _Password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTimeOffset DataNaixement
        {
            get
            {
                return _DataNaixement;
            }
            set
            {
                OnDataNaixementChanging(value);
                ReportPropertyChanging("DataNaixement");
                _DataNaixement = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataNaixement");
                OnDataNaixementChanged();
            }
        }
        private global::System.DateTimeOffset _DataNaixement;
        partial void OnDataNaixementChanging(global::System.DateTimeOffset value);
        partial void OnDataNaixementChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DataAlta
        {
            get
            {
                return _DataAlta;
            }
            set
            {
                OnDataAltaChanging(value);
                ReportPropertyChanging("DataAlta");
                _DataAlta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAlta");
                OnDataAltaChanged();
            }
        }
        private global::System.DateTime _DataAlta;
        partial void OnDataAltaChanging(global::System.DateTime value);
        partial void OnDataAltaChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool DirectoriPublic
        {
            get
            {
                return _DirectoriPublic;
            }
            set
            {
                OnDirectoriPublicChanging(value);
                ReportPropertyChanging("DirectoriPublic");
                _DirectoriPublic = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DirectoriPublic");
                OnDirectoriPublicChanged();
            }
        }
        private bool _DirectoriPublic;
        partial void OnDirectoriPublicChanging(bool value);
        partial void OnDirectoriPublicChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaTreballador", "Provincia")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SYSADEXDataLayer.Provincia Provincia
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Provincia> ProvinciaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "PoblacioTreballador", "Municipi")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SYSADEXDataLayer.Municipi Municipi
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Municipi> MunicipiReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorTreballsAnteriors", "TreballsAnteriors")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.TreballsAnteriors> TreballsAnteriors
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.TreballsAnteriors>("SYSADEXDataModel.TreballadorTreballsAnteriors", "TreballsAnteriors");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.TreballsAnteriors>("SYSADEXDataModel.TreballadorTreballsAnteriors", "TreballsAnteriors", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorFitxerAdjunt", "FitxerAdjunts")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.FitxerAdjunt> FitxerAdjunts
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.FitxerAdjunt>("SYSADEXDataModel.TreballadorFitxerAdjunt", "FitxerAdjunts");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.FitxerAdjunt>("SYSADEXDataModel.TreballadorFitxerAdjunt", "FitxerAdjunts", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorInscripcio", "Inscripcions")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Inscripcio> Inscripcio
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Inscripcio>("SYSADEXDataModel.TreballadorInscripcio", "Inscripcions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Inscripcio>("SYSADEXDataModel.TreballadorInscripcio", "Inscripcions", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisNOReglats", "EstudisNOReglats")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.EstudisNOReglats> EstudisNOReglats
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.EstudisNOReglats>("SYSADEXDataModel.TreballadorEstudisNOReglats", "EstudisNOReglats");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.EstudisNOReglats>("SYSADEXDataModel.TreballadorEstudisNOReglats", "EstudisNOReglats", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisReglats", "EstudisReglats")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.EstudiReglat> EstudisReglats
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.EstudiReglat>("SYSADEXDataModel.TreballadorEstudisReglats", "EstudisReglats");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.EstudiReglat>("SYSADEXDataModel.TreballadorEstudisReglats", "EstudisReglats", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorRegistreTreballador", "RegistreTreballadors")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.RegistreTreballador> RegistreTreballadors
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.RegistreTreballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "RegistreTreballadors");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.RegistreTreballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "RegistreTreballadors", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="TreballsAnteriors")]
    public partial class TreballsAnteriors : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TreballsAnteriors object.
        /// </summary>
        public static TreballsAnteriors CreateTreballsAnteriors(global::System.Guid idTreball, string nom, global::System.DateTime dataInici, global::System.DateTime dataFinal, string descripcio, int perACarrec, global::System.Guid idTreballador)
        {
            TreballsAnteriors treballsAnteriors = new TreballsAnteriors();
            treballsAnteriors.IdTreball = idTreball;
            treballsAnteriors.Nom = nom;
            treballsAnteriors.DataInici = dataInici;
            treballsAnteriors.DataFinal = dataFinal;
            treballsAnteriors.Descripcio = descripcio;
            treballsAnteriors.PerACarrec = perACarrec;
            treballsAnteriors.IdTreballador = idTreballador;
            return treballsAnteriors;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdTreball
        {
            get
            {
                return _IdTreball;
            }
            set
            {
                if (_IdTreball != value)
                {
                    OnIdTreballChanging(value);
                    ReportPropertyChanging("IdTreball");
                    _IdTreball = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdTreball");
                    OnIdTreballChanged();
                }
            }
        }
        private global::System.Guid _IdTreball;
        partial void OnIdTreballChanging(global::System.Guid value);
        partial void OnIdTreballChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private string _Nom;
        partial void OnNomChanging(string value);
        partial void OnNomChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DataInici
        {
            get
            {
                return _DataInici;
            }
            set
            {
                OnDataIniciChanging(value);
                ReportPropertyChanging("DataInici");
                _DataInici = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataInici");
                OnDataIniciChanged();
            }
        }
        private global::System.DateTime _DataInici;
        partial void OnDataIniciChanging(global::System.DateTime value);
        partial void OnDataIniciChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DataFinal
        {
            get
            {
                return _DataFinal;
            }
            set
            {
                OnDataFinalChanging(value);
                ReportPropertyChanging("DataFinal");
                _DataFinal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataFinal");
                OnDataFinalChanged();
            }
        }
        private global::System.DateTime _DataFinal;
        partial void OnDataFinalChanging(global::System.DateTime value);
        partial void OnDataFinalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Descripcio
        {
            get
            {
                return _Descripcio;
            }
            set
            {
                OnDescripcioChanging(value);
                ReportPropertyChanging("Descripcio");
                _Descripcio = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descripcio");
                OnDescripcioChanged();
            }
        }
        private string _Descripcio;
        partial void OnDescripcioChanging(string value);
        partial void OnDescripcioChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int PerACarrec
        {
            get
            {
                return _PerACarrec;
            }
            set
            {
                OnPerACarrecChanging(value);
                ReportPropertyChanging("PerACarrec");
                _PerACarrec = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PerACarrec");
                OnPerACarrecChanged();
            }
        }
        private int _PerACarrec;
        partial void OnPerACarrecChanging(int value);
        partial void OnPerACarrecChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid IdTreballador
        {
            get
            {
                return _IdTreballador;
            }
            set
            {
                OnIdTreballadorChanging(value);
                ReportPropertyChanging("IdTreballador");
                _IdTreballador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTreballador");
                OnIdTreballadorChanged();
            }
        }
        private global::System.Guid _IdTreballador;
        partial void OnIdTreballadorChanging(global::System.Guid value);
        partial void OnIdTreballadorChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorTreballsAnteriors", "Treballador")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public SYSADEXDataLayer.Treballador Treballador
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Treballador> TreballadorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
