namespace SYSADEXDataLayer {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    #region Contexts

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class SYSADEXDataModelContainer : ObjectContext {

        #region Constructors
    
        /// <summary>
        /// Initializes a new SYSADEXDataModelContainer object using the connection string found in the 'SYSADEXDataModelContainer' section of the application configuration file.
        /// </summary>
        public SYSADEXDataModelContainer() : base("name=SYSADEXDataModelContainer", "SYSADEXDataModelContainer") {
            this.ContextOptions.LazyLoadingEnabled = true;

        }

        /// <summary>
        /// Initialize a new SYSADEXDataModelContainer object.
        /// </summary>
        public SYSADEXDataModelContainer(string connectionString) : base(connectionString, "SYSADEXDataModelContainer") {
            this.ContextOptions.LazyLoadingEnabled = true;

        }

        /// <summary>
        /// Initialize a new SYSADEXDataModelContainer object.
        /// </summary>
        public SYSADEXDataModelContainer(EntityConnection connection) : base(connection, "SYSADEXDataModelContainer") {
            this.ContextOptions.LazyLoadingEnabled = true;

        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Treballador> Treballadors
        {
            get
            {
                if ((_Treballadors == null))
                {
                    _Treballadors = base.CreateObjectSet<Treballador>("Treballadors");
                }
                return _Treballadors;
            }
        }
        private ObjectSet<Treballador> _Treballadors;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Provincia> Provincies
        {
            get
            {
                if ((_Provincies == null))
                {
                    _Provincies = base.CreateObjectSet<Provincia>("Provincies");
                }
                return _Provincies;
            }
        }
        private ObjectSet<Provincia> _Provincies;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Municipi> Municipis
        {
            get
            {
                if ((_Municipis == null))
                {
                    _Municipis = base.CreateObjectSet<Municipi>("Municipis");
                }
                return _Municipis;
            }
        }
        private ObjectSet<Municipi> _Municipis;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TreballsAnteriors> TreballsAnteriors
        {
            get
            {
                if ((_TreballsAnteriors == null))
                {
                    _TreballsAnteriors = base.CreateObjectSet<TreballsAnteriors>("TreballsAnteriors");
                }
                return _TreballsAnteriors;
            }
        }
        private ObjectSet<TreballsAnteriors> _TreballsAnteriors;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Empresa> Empreses
        {
            get
            {
                if ((_Empreses == null))
                {
                    _Empreses = base.CreateObjectSet<Empresa>("Empreses");
                }
                return _Empreses;
            }
        }
        private ObjectSet<Empresa> _Empreses;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EmpresaContacte> EmpresaContactes
        {
            get
            {
                if ((_EmpresaContactes == null))
                {
                    _EmpresaContactes = base.CreateObjectSet<EmpresaContacte>("EmpresaContactes");
                }
                return _EmpresaContactes;
            }
        }
        private ObjectSet<EmpresaContacte> _EmpresaContactes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<FitxerAdjunt> FitxersAdjunts
        {
            get
            {
                if ((_FitxersAdjunts == null))
                {
                    _FitxersAdjunts = base.CreateObjectSet<FitxerAdjunt>("FitxersAdjunts");
                }
                return _FitxersAdjunts;
            }
        }
        private ObjectSet<FitxerAdjunt> _FitxersAdjunts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Administrador> Administradors
        {
            get
            {
                if ((_Administradors == null))
                {
                    _Administradors = base.CreateObjectSet<Administrador>("Administradors");
                }
                return _Administradors;
            }
        }
        private ObjectSet<Administrador> _Administradors;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Oferta> Ofertes
        {
            get
            {
                if ((_Ofertes == null))
                {
                    _Ofertes = base.CreateObjectSet<Oferta>("Ofertes");
                }
                return _Ofertes;
            }
        }
        private ObjectSet<Oferta> _Ofertes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Inscripcio> Inscripcions
        {
            get
            {
                if ((_Inscripcions == null))
                {
                    _Inscripcions = base.CreateObjectSet<Inscripcio>("Inscripcions");
                }
                return _Inscripcions;
            }
        }
        private ObjectSet<Inscripcio> _Inscripcions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RegistreAdministrador> RegistreAdministradors
        {
            get
            {
                if ((_RegistreAdministradors == null))
                {
                    _RegistreAdministradors = base.CreateObjectSet<RegistreAdministrador>("RegistreAdministradors");
                }
                return _RegistreAdministradors;
            }
        }
        private ObjectSet<RegistreAdministrador> _RegistreAdministradors;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RegistreEmpresa> RegistreEmpreses
        {
            get
            {
                if ((_RegistreEmpreses == null))
                {
                    _RegistreEmpreses = base.CreateObjectSet<RegistreEmpresa>("RegistreEmpreses");
                }
                return _RegistreEmpreses;
            }
        }
        private ObjectSet<RegistreEmpresa> _RegistreEmpreses;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EstudisNOReglats> EstudisNOReglats
        {
            get
            {
                if ((_EstudisNOReglats == null))
                {
                    _EstudisNOReglats = base.CreateObjectSet<EstudisNOReglats>("EstudisNOReglats");
                }
                return _EstudisNOReglats;
            }
        }
        private ObjectSet<EstudisNOReglats> _EstudisNOReglats;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EstudiReglat> EstudisReglats
        {
            get
            {
                if ((_EstudisReglats == null))
                {
                    _EstudisReglats = base.CreateObjectSet<EstudiReglat>("EstudisReglats");
                }
                return _EstudisReglats;
            }
        }
        private ObjectSet<EstudiReglat> _EstudisReglats;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Categoria> Categories
        {
            get
            {
                if ((_Categories == null))
                {
                    _Categories = base.CreateObjectSet<Categoria>("Categories");
                }
                return _Categories;
            }
        }
        private ObjectSet<Categoria> _Categories;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Titulacio> Titulacions
        {
            get
            {
                if ((_Titulacions == null))
                {
                    _Titulacions = base.CreateObjectSet<Titulacio>("Titulacions");
                }
                return _Titulacions;
            }
        }
        private ObjectSet<Titulacio> _Titulacions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EstatOferta> EstatOfertes
        {
            get
            {
                if ((_EstatOfertes == null))
                {
                    _EstatOfertes = base.CreateObjectSet<EstatOferta>("EstatOfertes");
                }
                return _EstatOfertes;
            }
        }
        private ObjectSet<EstatOferta> _EstatOfertes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ActuacioOfertes> ActuacionsOfertes
        {
            get
            {
                if ((_ActuacionsOfertes == null))
                {
                    _ActuacionsOfertes = base.CreateObjectSet<ActuacioOfertes>("ActuacionsOfertes");
                }
                return _ActuacionsOfertes;
            }
        }
        private ObjectSet<ActuacioOfertes> _ActuacionsOfertes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EstatInscripcio> EstatInscripcions
        {
            get
            {
                if ((_EstatInscripcions == null))
                {
                    _EstatInscripcions = base.CreateObjectSet<EstatInscripcio>("EstatInscripcions");
                }
                return _EstatInscripcions;
            }
        }
        private ObjectSet<EstatInscripcio> _EstatInscripcions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RegistreTreballador> RegistreTreballadors
        {
            get
            {
                if ((_RegistreTreballadors == null))
                {
                    _RegistreTreballadors = base.CreateObjectSet<RegistreTreballador>("RegistreTreballadors");
                }
                return _RegistreTreballadors;
            }
        }
        private ObjectSet<RegistreTreballador> _RegistreTreballadors;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Treballadors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTreballadors(Treballador treballador) {
            base.AddObject("Treballadors", treballador);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Provincies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProvincies(Provincia provincia) {
            base.AddObject("Provincies", provincia);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Municipis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMunicipis(Municipi municipi) {
            base.AddObject("Municipis", municipi);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TreballsAnteriors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTreballsAnteriors(TreballsAnteriors treballsAnteriors) {
            base.AddObject("TreballsAnteriors", treballsAnteriors);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Empreses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmpreses(Empresa empresa) {
            base.AddObject("Empreses", empresa);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EmpresaContactes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmpresaContactes(EmpresaContacte empresaContacte) {
            base.AddObject("EmpresaContactes", empresaContacte);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FitxersAdjunts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFitxersAdjunts(FitxerAdjunt fitxerAdjunt) {
            base.AddObject("FitxersAdjunts", fitxerAdjunt);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Administradors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAdministradors(Administrador administrador) {
            base.AddObject("Administradors", administrador);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Ofertes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOfertes(Oferta oferta) {
            base.AddObject("Ofertes", oferta);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Inscripcions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInscripcions(Inscripcio inscripcio) {
            base.AddObject("Inscripcions", inscripcio);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RegistreAdministradors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRegistreAdministradors(RegistreAdministrador registreAdministrador) {
            base.AddObject("RegistreAdministradors", registreAdministrador);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RegistreEmpreses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRegistreEmpreses(RegistreEmpresa registreEmpresa) {
            base.AddObject("RegistreEmpreses", registreEmpresa);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EstudisNOReglats EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEstudisNOReglats(EstudisNOReglats estudisNOReglats) {
            base.AddObject("EstudisNOReglats", estudisNOReglats);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EstudisReglats EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEstudisReglats(EstudiReglat estudiReglat) {
            base.AddObject("EstudisReglats", estudiReglat);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Categories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCategories(Categoria categoria) {
            base.AddObject("Categories", categoria);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Titulacions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTitulacions(Titulacio titulacio) {
            base.AddObject("Titulacions", titulacio);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EstatOfertes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEstatOfertes(EstatOferta estatOferta) {
            base.AddObject("EstatOfertes", estatOferta);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ActuacionsOfertes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToActuacionsOfertes(ActuacioOfertes actuacioOfertes) {
            base.AddObject("ActuacionsOfertes", actuacioOfertes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EstatInscripcions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEstatInscripcions(EstatInscripcio estatInscripcio) {
            base.AddObject("EstatInscripcions", estatInscripcio);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RegistreTreballadors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRegistreTreballadors(RegistreTreballador registreTreballador) {
            base.AddObject("RegistreTreballadors", registreTreballador);
        }

        #endregion
    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="ActuacioOfertes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ActuacioOfertes : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new ActuacioOfertes object.
        /// </summary>
        /// <param name="idActuacio">Initial value of the IdActuacio property.</param>
        /// <param name="data">Initial value of the Data property.</param>
        /// <param name="idUsuari">Initial value of the IdUsuari property.</param>
        /// <param name="idOferta">Initial value of the IdOferta property.</param>
        public static ActuacioOfertes CreateActuacioOfertes(global::System.Guid idActuacio, global::System.String data, global::System.String idUsuari, global::System.Guid idOferta) {
            ActuacioOfertes actuacioOfertes = new ActuacioOfertes();
            actuacioOfertes.IdActuacio = idActuacio;
            actuacioOfertes.Data = data;
            actuacioOfertes.IdUsuari = idUsuari;
            actuacioOfertes.IdOferta = idOferta;
            return actuacioOfertes;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdActuacio
        {
            get
            {
                return _IdActuacio;
            }
            set
            {
                if (_IdActuacio != value)
                {
                    ReportPropertyChanging("IdActuacio");
                    _IdActuacio = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdActuacio");
                }
            }
        }
        private global::System.Guid _IdActuacio;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Data
        {
            get
            {
                return _Data;
            }
            set
            {
                ReportPropertyChanging("Data");
                _Data = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Data");
            }
        }
        private global::System.String _Data;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IdUsuari
        {
            get
            {
                return _IdUsuari;
            }
            set
            {
                ReportPropertyChanging("IdUsuari");
                _IdUsuari = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IdUsuari");
            }
        }
        private global::System.String _IdUsuari;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdOferta
        {
            get
            {
                return _IdOferta;
            }
            set
            {
                ReportPropertyChanging("IdOferta");
                _IdOferta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdOferta");
            }
        }
        private global::System.Guid _IdOferta;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "OfertaActuacionsOfertes", "Oferta")]
        public Oferta Oferta
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaActuacionsOfertes", "Oferta").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaActuacionsOfertes", "Oferta").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Oferta> OfertaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaActuacionsOfertes", "Oferta");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Oferta>("SYSADEXDataModel.OfertaActuacionsOfertes", "Oferta", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Administrador")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Administrador : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new Administrador object.
        /// </summary>
        /// <param name="idAdministrador">Initial value of the IdAdministrador property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="cognom1">Initial value of the Cognom1 property.</param>
        /// <param name="cognom2">Initial value of the Cognom2 property.</param>
        /// <param name="telefon">Initial value of the Telefon property.</param>
        /// <param name="mobil">Initial value of the Mobil property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="actiu">Initial value of the Actiu property.</param>
        public static Administrador CreateAdministrador(global::System.Guid idAdministrador, global::System.String nom, global::System.String cognom1, global::System.String cognom2, global::System.String telefon, global::System.String mobil, global::System.String email, global::System.String password, global::System.Boolean actiu) {
            Administrador administrador = new Administrador();
            administrador.IdAdministrador = idAdministrador;
            administrador.Nom = nom;
            administrador.Cognom1 = cognom1;
            administrador.Cognom2 = cognom2;
            administrador.Telefon = telefon;
            administrador.Mobil = mobil;
            administrador.Email = email;
            administrador.Password = password;
            administrador.Actiu = actiu;
            return administrador;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdAdministrador
        {
            get
            {
                return _IdAdministrador;
            }
            set
            {
                if (_IdAdministrador != value)
                {
                    ReportPropertyChanging("IdAdministrador");
                    _IdAdministrador = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdAdministrador");
                }
            }
        }
        private global::System.Guid _IdAdministrador;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Cognom1
        {
            get
            {
                return _Cognom1;
            }
            set
            {
                ReportPropertyChanging("Cognom1");
                _Cognom1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cognom1");
            }
        }
        private global::System.String _Cognom1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return _Cognom2;
            }
            set
            {
                ReportPropertyChanging("Cognom2");
                _Cognom2 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cognom2");
            }
        }
        private global::System.String _Cognom2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Telefon
        {
            get
            {
                return _Telefon;
            }
            set
            {
                ReportPropertyChanging("Telefon");
                _Telefon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Telefon");
            }
        }
        private global::System.String _Telefon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Mobil
        {
            get
            {
                return _Mobil;
            }
            set
            {
                ReportPropertyChanging("Mobil");
                _Mobil = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Mobil");
            }
        }
        private global::System.String _Mobil;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                ReportPropertyChanging("Actiu");
                _Actiu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Actiu");
            }
        }
        private global::System.Boolean _Actiu;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "AdministradorRegistreAdministrador", "RegistreAdministradors")]
        public EntityCollection<RegistreAdministrador> RegistreAdministradors
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RegistreAdministrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "RegistreAdministradors");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RegistreAdministrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "RegistreAdministradors", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Categoria")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Categoria : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new Categoria object.
        /// </summary>
        /// <param name="codi">Initial value of the Codi property.</param>
        /// <param name="ordre">Initial value of the Ordre property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        public static Categoria CreateCategoria(global::System.Int32 codi, global::System.Int32 ordre, global::System.String nom) {
            Categoria categoria = new Categoria();
            categoria.Codi = codi;
            categoria.Ordre = ordre;
            categoria.Nom = nom;
            return categoria;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    ReportPropertyChanging("Codi");
                    _Codi = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Codi");
                }
            }
        }
        private global::System.Int32 _Codi;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Ordre
        {
            get
            {
                return _Ordre;
            }
            set
            {
                ReportPropertyChanging("Ordre");
                _Ordre = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordre");
            }
        }
        private global::System.Int32 _Ordre;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "CategoriaOferta", "Oferta")]
        public EntityCollection<Oferta> Oferta
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Oferta>("SYSADEXDataModel.CategoriaOferta", "Oferta");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Oferta>("SYSADEXDataModel.CategoriaOferta", "Oferta", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
