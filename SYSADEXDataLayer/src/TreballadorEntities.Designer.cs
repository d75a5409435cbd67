namespace SYSADEXDataLayer {
    
    public class TreballadorsEntities : global::System.Data.Objects.ObjectContext {
        private global::System.Data.Objects.ObjectSet<Empreses> _Empreses;
        private global::System.Data.Objects.ObjectSet<Ofertes> _Ofertes;
        private global::System.Data.Objects.ObjectSet<Passwords> _Passwords;
        private global::System.Data.Objects.ObjectSet<Treballadors> _Treballadors;

        #region Constructors
        
        public TreballadorsEntities() : 
                base("name=TreballadorsEntities", "TreballadorsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public TreballadorsEntities(string connectionString) : 
                base(connectionString, "TreballadorsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public TreballadorsEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "TreballadorsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet Properties
        
        public global::System.Data.Objects.ObjectSet<Empreses> Empreses {
            get {
                if ((this._Empreses == null)) {
                    this._Empreses = base.CreateObjectSet<Empreses>("Empreses");
                }
                return this._Empreses;
            }
        }
        
        public global::System.Data.Objects.ObjectSet<Ofertes> Ofertes {
            get {
                if ((this._Ofertes == null)) {
                    this._Ofertes = base.CreateObjectSet<Ofertes>("Ofertes");
                }
                return this._Ofertes;
            }
        }
        
        public global::System.Data.Objects.ObjectSet<Passwords> Passwords {
            get {
                if ((this._Passwords == null)) {
                    this._Passwords = base.CreateObjectSet<Passwords>("Passwords");
                }
                return this._Passwords;
            }
        }
        
        public global::System.Data.Objects.ObjectSet<Treballadors> Treballadors {
            get {
                if ((this._Treballadors == null)) {
                    this._Treballadors = base.CreateObjectSet<Treballadors>("Treballadors");
                }
                return this._Treballadors;
            }
        }
        #endregion
        #region AddTo Methods
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Empreses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmpreses(Empreses empreses) {
            base.AddObject("Empreses", empreses);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Ofertes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOfertes(Ofertes ofertes) {
            base.AddObject("Ofertes", ofertes);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Passwords EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPasswords(Passwords passwords) {
            base.AddObject("Passwords", passwords);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Treballadors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTreballadors(Treballadors treballadors) {
            base.AddObject("Treballadors", treballadors);
        }
        #endregion
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreballadorsModel", Name="Empreses")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Empreses : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Empreses object.
        /// </summary>
        /// <param name="idEmpresa">Initial value of the IdEmpresa property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="nIF">Initial value of the NIF property.</param>
        /// <param name="adreca">Initial value of the Adreca property.</param>
        /// <param name="poblacio">Initial value of the Poblacio property.</param>
        /// <param name="cP">Initial value of the CP property.</param>
        public static Empreses CreateEmpreses(global::System.Guid idEmpresa, string nom, string nIF, string adreca, string poblacio, string cP) {
            Empreses empreses = new Empreses();
            empreses.IdEmpresa = idEmpresa;
            empreses.Nom = nom;
            empreses.NIF = nIF;
            empreses.Adreca = adreca;
            empreses.Poblacio = poblacio;
            empreses.CP = cP;
            return empreses;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid IdEmpresa {
            get {
                return this._IdEmpresa;
            }
            set {
                if ((this._IdEmpresa != value)) {
                    this.OnIdEmpresaChanging(value);
                    this.ReportPropertyChanging("IdEmpresa");
                    this._IdEmpresa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdEmpresa");
                    this.OnIdEmpresaChanged();
                }
            }
        }
        private global::System.Guid _IdEmpresa;
        partial void OnIdEmpresaChanging(global::System.Guid value);
        partial void OnIdEmpresaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return this._Nom;
            }
            set {
                this.OnNomChanging(value);
                this.ReportPropertyChanging("Nom");
                this._Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nom");
                this.OnNomChanged();
            }
        }
        private string _Nom;
        partial void OnNomChanging(string value);
        partial void OnNomChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NIF {
            get {
                return this._NIF;
            }
            set {
                this.OnNIFChanging(value);
                this.ReportPropertyChanging("NIF");
                this._NIF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NIF");
                this.OnNIFChanged();
            }
        }
        private string _NIF;
        partial void OnNIFChanging(string value);
        partial void OnNIFChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Adreca {
            get {
                return this._Adreca;
            }
            set {
                this.OnAdrecaChanging(value);
                this.ReportPropertyChanging("Adreca");
                this._Adreca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adreca");
                this.OnAdrecaChanged();
            }
        }
        private string _Adreca;
        partial void OnAdrecaChanging(string value);
        partial void OnAdrecaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Poblacio {
            get {
                return this._Poblacio;
            }
            set {
                this.OnPoblacioChanging(value);
                this.ReportPropertyChanging("Poblacio");
                this._Poblacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Poblacio");
                this.OnPoblacioChanged();
            }
        }
        private string _Poblacio;
        partial void OnPoblacioChanging(string value);
        partial void OnPoblacioChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CP {
            get {
                return this._CP;
            }
            set {
                this.OnCPChanging(value);
                this.ReportPropertyChanging("CP");
                this._CP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CP");
                this.OnCPChanged();
            }
        }
        private string _CP;
        partial void OnCPChanging(string value);
        partial void OnCPChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia {
            get {
                return this._Provincia;
            }
            set {
                this.OnProvinciaChanging(value);
                this.ReportPropertyChanging("Provincia");
                this._Provincia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Provincia");
                this.OnProvinciaChanged();
            }
        }
        private string _Provincia;
        partial void OnProvinciaChanging(string value);
        partial void OnProvinciaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefon {
            get {
                return this._Telefon;
            }
            set {
                this.OnTelefonChanging(value);
                this.ReportPropertyChanging("Telefon");
                this._Telefon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telefon");
                this.OnTelefonChanged();
            }
        }
        private string _Telefon;
        partial void OnTelefonChanging(string value);
        partial void OnTelefonChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobil {
            get {
                return this._Mobil;
            }
            set {
                this.OnMobilChanging(value);
                this.ReportPropertyChanging("Mobil");
                this._Mobil = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Mobil");
                this.OnMobilChanged();
            }
        }
        private string _Mobil;
        partial void OnMobilChanging(string value);
        partial void OnMobilChanged();
        #endregion
        #region Navigation Properties
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreballadorsModel", "FK_Ofertes_Empreses", "Ofertes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Ofertes> Ofertes {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Ofertes>("TreballadorsModel.FK_Ofertes_Empreses", "Ofertes");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Ofertes>("TreballadorsModel.FK_Ofertes_Empreses", "Ofertes", value);
                }
            }
        }
        #endregion
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreballadorsModel", Name="Ofertes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Ofertes : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Ofertes object.
        /// </summary>
        /// <param name="ofertaID">Initial value of the OfertaID property.</param>
        /// <param name="empresaID">Initial value of the EmpresaID property.</param>
        public static Ofertes CreateOfertes(global::System.Guid ofertaID, global::System.Guid empresaID) {
            Ofertes ofertes = new Ofertes();
            ofertes.OfertaID = ofertaID;
            ofertes.EmpresaID = empresaID;
            return ofertes;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid OfertaID {
            get {
                return this._OfertaID;
            }
            set {
                if ((this._OfertaID != value)) {
                    this.OnOfertaIDChanging(value);
                    this.ReportPropertyChanging("OfertaID");
                    this._OfertaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OfertaID");
                    this.OnOfertaIDChanged();
                }
            }
        }
        private global::System.Guid _OfertaID;
        partial void OnOfertaIDChanging(global::System.Guid value);
        partial void OnOfertaIDChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid EmpresaID {
            get {
                return this._EmpresaID;
            }
            set {
                this.OnEmpresaIDChanging(value);
                this.ReportPropertyChanging("EmpresaID");
                this._EmpresaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmpresaID");
                this.OnEmpresaIDChanged();
            }
        }
        private global::System.Guid _EmpresaID;
        partial void OnEmpresaIDChanging(global::System.Guid value);
        partial void OnEmpresaIDChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return this._Nom;
            }
            set {
                this.OnNomChanging(value);
                this.ReportPropertyChanging("Nom");
                this._Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.OnNomChanged();
            }
        }
        private string _Nom;
        partial void OnNomChanging(string value);
        partial void OnNomChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcio {
            get {
                return this._Descripcio;
            }
            set {
                this.OnDescripcioChanging(value);
                this.ReportPropertyChanging("Descripcio");
                this._Descripcio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descripcio");
                this.OnDescripcioChanged();
            }
        }
        private string _Descripcio;
        partial void OnDescripcioChanging(string value);
        partial void OnDescripcioChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReqMinim {
            get {
                return this._ReqMinim;
            }
            set {
                this.OnReqMinimChanging(value);
                this.ReportPropertyChanging("ReqMinim");
                this._ReqMinim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReqMinim");
                this.OnReqMinimChanged();
            }
        }
        private string _ReqMinim;
        partial void OnReqMinimChanging(string value);
        partial void OnReqMinimChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReqDesitjat {
            get {
                return this._ReqDesitjat;
            }
            set {
                this.OnReqDesitjatChanging(value);
                this.ReportPropertyChanging("ReqDesitjat");
                this._ReqDesitjat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReqDesitjat");
                this.OnReqDesitjatChanged();
            }
        }
        private string _ReqDesitjat;
        partial void OnReqDesitjatChanging(string value);
        partial void OnReqDesitjatChanged();
        #endregion
        #region Navigation Properties
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreballadorsModel", "FK_Ofertes_Empreses", "Empreses")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Empreses Empreses {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses").Value = value;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Empreses> EmpresesReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses", value);
                }
            }
        }
        #endregion
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreballadorsModel", Name="Passwords")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Passwords : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Passwords object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        public static Passwords CreatePasswords(global::System.Guid userID) {
            Passwords passwords = new Passwords();
            passwords.UserID = userID;
            return passwords;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserID {
            get {
                return this._UserID;
            }
            set {
                if ((this._UserID != value)) {
                    this.OnUserIDChanging(value);
                    this.ReportPropertyChanging("UserID");
                    this._UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        private global::System.Guid _UserID;
        partial void OnUserIDChanging(global::System.Guid value);
        partial void OnUserIDChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this._Password;
            }
            set {
                this.OnPasswordChanging(value);
                this.ReportPropertyChanging("Password");
                this._Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Password");
                this.OnPasswordChanged();
            }
        }
        private string _Password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Data {
            get {
                return this._Data;
            }
            set {
                this.OnDataChanging(value);
                this.ReportPropertyChanging("Data");
                this._Data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Data");
                this.OnDataChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Data;
        partial void OnDataChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataChanged();
        #endregion
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreballadorsModel", Name="Treballadors")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Treballadors : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Treballadors object.
        /// </summary>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        public static Treballadors CreateTreballadors(global::System.Guid idTreballador) {
            Treballadors treballadors = new Treballadors();
            treballadors.IdTreballador = idTreballador;
            return treballadors;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid IdTreballador {
            get {
                return this._IdTreballador;
            }
            set {
                if ((this._IdTreballador != value)) {
                    this.OnIdTreballadorChanging(value);
                    this.ReportPropertyChanging("IdTreballador");
                    this._IdTreballador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdTreballador");
                    this.OnIdTreballadorChanged();
                }
            }
        }
        private global::System.Guid _IdTreballador;
        partial void OnIdTreballadorChanging(global::System.Guid value);
        partial void OnIdTreballadorChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return this._Nom;
            }
            set {
                this.OnNomChanging(value);
                this.ReportPropertyChanging("Nom");
                this._Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.OnNomChanged();
            }
        }
        private string _Nom;
        partial void OnNomChanging(string value);
        partial void OnNomChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom1 {
            get {
                return this._Cognom1;
            }
            set {
                this.OnCognom1Changing(value);
                this.ReportPropertyChanging("Cognom1");
                this._Cognom1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom1");
                this.OnCognom1Changed();
            }
        }
        private string _Cognom1;
        partial void OnCognom1Changing(string value);
        partial void OnCognom1Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom2 {
            get {
                return this._Cognom2;
            }
            set {
                this.OnCognom2Changing(value);
                this.ReportPropertyChanging("Cognom2");
                this._Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom2");
                this.OnCognom2Changed();
            }
        }
        private string _Cognom2;
        partial void OnCognom2Changing(string value);
        partial void OnCognom2Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NIF {
            get {
                return this._NIF;
            }
            set {
                this.OnNIFChanging(value);
                this.ReportPropertyChanging("NIF");
                this._NIF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NIF");
                this.OnNIFChanged();
            }
        }
        private string _NIF;
        partial void OnNIFChanging(string value);
        partial void OnNIFChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreacio {
            get {
                return this._DataCreacio;
            }
            set {
                this.OnDataCreacioChanging(value);
                this.ReportPropertyChanging("DataCreacio");
                this._DataCreacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreacio");
                this.OnDataCreacioChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreacio;
        partial void OnDataCreacioChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataCreacioChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataModificacio {
            get {
                return this._DataModificacio;
            }
            set {
                this.OnDataModificacioChanging(value);
                this.ReportPropertyChanging("DataModificacio");
                this._DataModificacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataModificacio");
                this.OnDataModificacioChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataModificacio;
        partial void OnDataModificacioChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataModificacioChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Actiu {
            get {
                return this._Actiu;
            }
            set {
                this.OnActiuChanging(value);
                this.ReportPropertyChanging("Actiu");
                this._Actiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Actiu");
                this.OnActiuChanged();
            }
        }
        private global::System.Nullable<bool> _Actiu;
        partial void OnActiuChanging(global::System.Nullable<bool> value);
        partial void OnActiuChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Activat {
            get {
                return this._Activat;
            }
            set {
                this.OnActivatChanging(value);
                this.ReportPropertyChanging("Activat");
                this._Activat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Activat");
                this.OnActivatChanged();
            }
        }
        private global::System.Nullable<bool> _Activat;
        partial void OnActivatChanging(global::System.Nullable<bool> value);
        partial void OnActivatChanged();
        #endregion
    }
}
