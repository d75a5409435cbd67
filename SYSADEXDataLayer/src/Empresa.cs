#pragma warning disable 1591

namespace SYSADEXDataLayer
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Empresa")]
    [global::System.Serializable()]
    public partial class Empresa : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Empresa object.
        /// </summary>
        /// <param name="idEmpresa">Initial value of the IdEmpresa property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="nif">Initial value of the Nif property.</param>
        /// <param name="adreca">Initial value of the Adreca property.</param>
        /// <param name="codiMunicipi">Initial value of the CodiMunicipi property.</param>
        /// <param name="codiProvincia">Initial value of the CodiProvincia property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="telefon">Initial value of the Telefon property.</param>
        /// <param name="fax">Initial value of the Fax property.</param>
        /// <param name="mobil">Initial value of the Mobil property.</param>
        /// <param name="dataCreacio">Initial value of the DataCreacio property.</param>
        /// <param name="numTreballadors">Initial value of the NumTreballadors property.</param>
        /// <param name="descripcio">Initial value of the Descripcio property.</param>
        /// <param name="dataAlta">Initial value of the DataAlta property.</param>
        /// <param name="actiu">Initial value of the Actiu property.</param>
        /// <param name="activat">Initial value of the Activat property.</param>
        /// <param name="cP">Initial value of the CP property.</param>
        public static Empresa CreateEmpresa(global::System.Guid idEmpresa, global::System.String nom, global::System.String nif, global::System.String adreca, global::System.Int32 codiMunicipi, global::System.Int32 codiProvincia, global::System.String email, global::System.String telefon, global::System.String fax, global::System.String mobil, global::System.DateTime dataCreacio, global::System.Int32 numTreballadors, global::System.String descripcio, global::System.DateTime dataAlta, global::System.Boolean actiu, global::System.Boolean activat, global::System.String cP)
        {
            Empresa empresa = new Empresa();
            empresa.IdEmpresa = idEmpresa;
            empresa.Nom = nom;
            empresa.Nif = nif;
            empresa.Adreca = adreca;
            empresa.CodiMunicipi = codiMunicipi;
            empresa.CodiProvincia = codiProvincia;
            empresa.Email = email;
            empresa.Telefon = telefon;
            empresa.Fax = fax;
            empresa.Mobil = mobil;
            empresa.DataCreacio = dataCreacio;
            empresa.NumTreballadors = numTreballadors;
            empresa.Descripcio = descripcio;
            empresa.DataAlta = dataAlta;
            empresa.Actiu = actiu;
            empresa.Activat = activat;
            empresa.CP = cP;
            return empresa;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                if (_IdEmpresa != value)
                {
                    OnIdEmpresaChanging(value);
                    ReportPropertyChanging("IdEmpresa");
                    _IdEmpresa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdEmpresa");
                    OnIdEmpresaChanged();
                }
            }
        }
        private global::System.Guid _IdEmpresa;
        partial void OnIdEmpresaChanging(global::System.Guid value);
        partial void OnIdEmpresaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private global::System.String _Nom;
        partial void OnNomChanging(global::System.String value);
        partial void OnNomChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Nif
        {
            get
            {
                return _Nif;
            }
            set
            {
                OnNifChanging(value);
                ReportPropertyChanging("Nif");
                _Nif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nif");
                OnNifChanged();
            }
        }
        private global::System.String _Nif;
        partial void OnNifChanging(global::System.String value);
        partial void OnNifChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Adreca
        {
            get
            {
                return _Adreca;
            }
            set
            {
                OnAdrecaChanging(value);
                ReportPropertyChanging("Adreca");
                _Adreca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Adreca");
                OnAdrecaChanged();
            }
        }
        private global::System.String _Adreca;
        partial void OnAdrecaChanging(global::System.String value);
        partial void OnAdrecaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 CodiMunicipi
        {
            get
            {
                return _CodiMunicipi;
            }
            set
            {
                OnCodiMunicipiChanging(value);
                ReportPropertyChanging("CodiMunicipi");
                _CodiMunicipi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiMunicipi");
                OnCodiMunicipiChanged();
            }
        }
        private global::System.Int32 _CodiMunicipi;
        partial void OnCodiMunicipiChanging(global::System.Int32 value);
        partial void OnCodiMunicipiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 CodiProvincia
        {
            get
            {
                return _CodiProvincia;
            }
            set
            {
                OnCodiProvinciaChanging(value);
                ReportPropertyChanging("CodiProvincia");
                _CodiProvincia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiProvincia");
                OnCodiProvinciaChanged();
            }
        }
        private global::System.Int32 _CodiProvincia;
        partial void OnCodiProvinciaChanging(global::System.Int32 value);
        partial void OnCodiProvinciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Telefon
        {
            get
            {
                return _Telefon;
            }
            set
            {
                OnTelefonChanging(value);
                ReportPropertyChanging("Telefon");
                _Telefon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Telefon");
                OnTelefonChanged();
            }
        }
        private global::System.String _Telefon;
        partial void OnTelefonChanging(global::System.String value);
        partial void OnTelefonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                OnFaxChanging(value);
                ReportPropertyChanging("Fax");
                _Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private global::System.String _Fax;
        partial void OnFaxChanging(global::System.String value);
        partial void OnFaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Mobil
        {
            get
            {
                return _Mobil;
            }
            set
            {
                OnMobilChanging(value);
                ReportPropertyChanging("Mobil");
                _Mobil = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Mobil");
                OnMobilChanged();
            }
        }
        private global::System.String _Mobil;
        partial void OnMobilChanging(global::System.String value);
        partial void OnMobilChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.DateTime DataCreacio
        {
            get
            {
                return _DataCreacio;
            }
            set
            {
                OnDataCreacioChanging(value);
                ReportPropertyChanging("DataCreacio");
                _DataCreacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreacio");
                OnDataCreacioChanged();
            }
        }
        private global::System.DateTime _DataCreacio;
        partial void OnDataCreacioChanging(global::System.DateTime value);
        partial void OnDataCreacioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 NumTreballadors
        {
            get
            {
                return _NumTreballadors;
            }
            set
            {
                OnNumTreballadorsChanging(value);
                ReportPropertyChanging("NumTreballadors");
                _NumTreballadors = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumTreballadors");
                OnNumTreballadorsChanged();
            }
        }
        private global::System.Int32 _NumTreballadors;
        partial void OnNumTreballadorsChanging(global::System.Int32 value);
        partial void OnNumTreballadorsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Descripcio
        {
            get
            {
                return _Descripcio;
            }
            set
            {
                OnDescripcioChanging(value);
                ReportPropertyChanging("Descripcio");
                _Descripcio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descripcio");
                OnDescripcioChanged();
            }
        }
        private global::System.String _Descripcio;
        partial void OnDescripcioChanging(global::System.String value);
        partial void OnDescripcioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                _DataAlta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAlta");
                OnDataAltaChanged();
            }
        }
        private global::System.DateTime _DataAlta;
        partial void OnDataAltaChanging(global::System.DateTime value);
        partial void OnDataAltaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                OnActiuChanging(value);
                ReportPropertyChanging("Actiu");
                _Actiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Actiu");
                OnActiuChanged();
            }
        }
        private global::System.Boolean _Actiu;
        partial void OnActiuChanging(global::System.Boolean value);
        partial void OnActiuChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean Activat
        {
            get
            {
                return _Activat;
            }
            set
            {
                OnActivatChanging(value);
                ReportPropertyChanging("Activat");
                _Activat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Activat");
                OnActivatChanged();
            }
        }
        private global::System.Boolean _Activat;
        partial void OnActivatChanging(global::System.Boolean value);
        partial void OnActivatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String CP
        {
            get
            {
                return _CP;
            }
            set
            {
                OnCPChanging(value);
                ReportPropertyChanging("CP");
                _CP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CP");
                OnCPChanged();
            }
        }
        private global::System.String _CP;
        partial void OnCPChanging(global::System.String value);
        partial void OnCPChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaEmpresaContacte", "EmpresaContacte")]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<EmpresaContacte> EmpresaContacte
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmpresaContacte>("SYSADEXDataModel.EmpresaEmpresaContacte", "EmpresaContacte");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmpresaContacte>("SYSADEXDataModel.EmpresaEmpresaContacte", "EmpresaContacte", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaEmpresa", "Provincia")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Provincia Provincia
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaEmpresa", "Provincia").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaEmpresa", "Provincia").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Provincia> ProvinciaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaEmpresa", "Provincia");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaEmpresa", "Provincia", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "MunicipiEmpresa", "Municipi")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Municipi Municipi
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.MunicipiEmpresa", "Municipi").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.MunicipiEmpresa", "Municipi").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Municipi> MunicipiReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.MunicipiEmpresa", "Municipi");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipi>("SYSADEXDataModel.MunicipiEmpresa", "Municipi", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaOferta", "Oferta")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Oferta> Oferta
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Oferta>("SYSADEXDataModel.EmpresaOferta", "Oferta");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Oferta>("SYSADEXDataModel.EmpresaOferta", "Oferta", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="EmpresaContacte")]
    [global::System.Serializable()]
    public partial class EmpresaContacte : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EmpresaContacte object.
        /// </summary>
        /// <param name="idEmpleat">Initial value of the IdEmpleat property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="cognom1">Initial value of the Cognom1 property.</param>
        /// <param name="cognom2">Initial value of the Cognom2 property.</param>
        /// <param name="telefon">Initial value of the Telefon property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="idEmpresa">Initial value of the IdEmpresa property.</param>
        /// <param name="actiu">Initial value of the Actiu property.</param>
        /// <param name="activat">Initial value of the Activat property.</param>
        public static EmpresaContacte CreateEmpresaContacte(global::System.Guid idEmpleat, global::System.String nom, global::System.String cognom1, global::System.String cognom2, global::System.String telefon, global::System.String email, global::System.String password, global::System.Guid idEmpresa, global::System.Boolean actiu, global::System.Boolean activat)
        {
            EmpresaContacte empresaContacte = new EmpresaContacte();
            empresaContacte.IdEmpleat = idEmpleat;
            empresaContacte.Nom = nom;
            empresaContacte.Cognom1 = cognom1;
            empresaContacte.Cognom2 = cognom2;
            empresaContacte.Telefon = telefon;
            empresaContacte.Email = email;
            empresaContacte.Password = password;
            empresaContacte.IdEmpresa = idEmpresa;
            empresaContacte.Actiu = actiu;
            empresaContacte.Activat = activat;
            return empresaContacte;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid IdEmpleat
        {
            get
            {
                return _IdEmpleat;
            }
            set
            {
                if (_IdEmpleat != value)
                {
                    OnIdEmpleatChanging(value);
                    ReportPropertyChanging("IdEmpleat");
                    _IdEmpleat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdEmpleat");
                    OnIdEmpleatChanged();
                }
            }
        }
        private global::System.Guid _IdEmpleat;
        partial void OnIdEmpleatChanging(global::System.Guid value);
        partial void OnIdEmpleatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private global::System.String _Nom;
        partial void OnNomChanging(global::System.String value);
        partial void OnNomChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Cognom1
        {
            get
            {
                return _Cognom1;
            }
            set
            {
                OnCognom1Changing(value);
                ReportPropertyChanging("Cognom1");
                _Cognom1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cognom1");
                OnCognom1Changed();
            }
        }
        private global::System.String _Cognom1;
        partial void OnCognom1Changing(global::System.String value);
        partial void OnCognom1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Cognom2
        {
            get
            {
                return _Cognom2;
            }
            set
            {
                OnCognom2Changing(value);
                ReportPropertyChanging("Cognom2");
                _Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cognom2");
                OnCognom2Changed();
            }
        }
        private global::System.String _Cognom2;
        partial void OnCognom2Changing(global::System.String value);
        partial void OnCognom2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Telefon
        {
            get
            {
                return _Telefon;
            }
            set
            {
                OnTelefonChanging(value);
                ReportPropertyChanging("Telefon");
                _Telefon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Telefon");
                OnTelefonChanged();
            }
        }
        private global::System.String _Telefon;
        partial void OnTelefonChanging(global::System.String value);
        partial void OnTelefonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private global::System.String _Password;
        partial void OnPasswordChanging(global::System.String value);
        partial void OnPasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                OnIdEmpresaChanging(value);
                ReportPropertyChanging("IdEmpresa");
                _IdEmpresa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdEmpresa");
                OnIdEmpresaChanged();
            }
        }
        private global::System.Guid _IdEmpresa;
        partial void OnIdEmpresaChanging(global::System.Guid value);
        partial void OnIdEmpresaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                OnActiuChanging(value);
                ReportPropertyChanging("Actiu");
                _Actiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Actiu");
                OnActiuChanged();
            }
        }
        private global::System.Boolean _Actiu;
        partial void OnActiuChanging(global::System.Boolean value);
        partial void OnActiuChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean Activat
        {
            get
            {
                return _Activat;
            }
            set
            {
                OnActivatChanging(value);
                ReportPropertyChanging("Activat");
                _Activat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Activat");
                OnActivatChanged();
            }
        }
        private global::System.Boolean _Activat;
        partial void OnActivatChanging(global::System.Boolean value);
        partial void OnActivatChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaEmpresaContacte", "Empresa")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Empresa Empresa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresa>("SYSADEXDataModel.EmpresaEmpresaContacte", "Empresa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresa>("SYSADEXDataModel.EmpresaEmpresaContacte", "Empresa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Empresa> EmpresaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresa>("SYSADEXDataModel.EmpresaEmpresaContacte", "Empresa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Empresa>("SYSADEXDataModel.EmpresaEmpresaContacte", "Empresa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaContacteRegistreEmpresa", "RegistreEmpreses")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<RegistreEmpresa> RegistreEmpreses
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RegistreEmpresa>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "RegistreEmpreses");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RegistreEmpresa>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "RegistreEmpreses", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="EstatInscripcio")]
    [global::System.Serializable()]
    public partial class EstatInscripcio : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EstatInscripcio object.
        /// </summary>
        /// <param name="codi">Initial value of the Codi property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        public static EstatInscripcio CreateEstatInscripcio(global::System.Int32 codi, global::System.String nom)
        {
            EstatInscripcio estatInscripcio = new EstatInscripcio();
            estatInscripcio.Codi = codi;
            estatInscripcio.Nom = nom;
            return estatInscripcio;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 Codi
        {
            get
            {
                return _Codi;
            }
            set
            {
                if (_Codi != value)
                {
                    OnCodiChanging(value);
                    ReportPropertyChanging("Codi");
                    _Codi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Codi");
                    OnCodiChanged();
                }
            }
        }
        private global::System.Int32 _Codi;
        partial void OnCodiChanging(global::System.Int32 value);
        partial void OnCodiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private global::System.String _Nom;
        partial void OnNomChanging(global::System.String value);
        partial void OnNomChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EstatInscripcioInscripcio", "Inscripcions")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Inscripcio> Inscripcions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Inscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "Inscripcions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Inscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "Inscripcions", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="EstatOferta")]
    [global::System.Serializable()]
    public partial class EstatOferta : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EstatOferta object.
        /// </summary>
        /// <param name="codi">Initial value of the Codi property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        public static EstatOferta CreateEstatOferta(global::System.Int32 codi, global::System.String nom)
        {
            EstatOferta estatOferta = new EstatOferta();
            estatOferta.Codi = codi;
            estatOferta.Nom = nom;
            return estatOferta;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 Codi
        {
            get
            {
                return _Codi;
            }
            set
            {
                if (_Codi != value)
                {
                    OnCodiChanging(value);
                    ReportPropertyChanging("Codi");
                    _Codi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Codi");
                    OnCodiChanged();
                }
            }
        }
        private global::System.Int32 _Codi;
        partial void OnCodiChanging(global::System.Int32 value);
        partial void OnCodiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private global::System.String _Nom;
        partial void OnNomChanging(global::System.String value);
        partial void OnNomChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EstatOfertaOferta", "Ofertes")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Oferta> Ofertes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Oferta>("SYSADEXDataModel.EstatOfertaOferta", "Ofertes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Oferta>("SYSADEXDataModel.EstatOfertaOferta", "Ofertes", value);
                }
            }
        }

        #endregion

    }

    #endregion
}

#pragma warning restore 1591
