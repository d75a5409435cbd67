namespace SYSADEXDataLayer
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="RegistreAdministrador")]
    public partial class RegistreAdministrador : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RegistreAdministrador object.
        /// </summary>
        /// <param name="idRegistre">Initial value of the IdRegistre property.</param>
        /// <param name="codiOperacio">Initial value of the CodiOperacio property.</param>
        /// <param name="data">Initial value of the Data property.</param>
        /// <param name="atributs">Initial value of the Atributs property.</param>
        /// <param name="resultat">Initial value of the Resultat property.</param>
        /// <param name="idAdministrador">Initial value of the IdAdministrador property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        public static RegistreAdministrador CreateRegistreAdministrador(global::System.Guid idRegistre, int codiOperacio, global::System.DateTime data, string atributs, int resultat, global::System.Guid idAdministrador, string address)
        {
            RegistreAdministrador registreAdministrador = new RegistreAdministrador();
            registreAdministrador.IdRegistre = idRegistre;
            registreAdministrador.CodiOperacio = codiOperacio;
            registreAdministrador.Data = data;
            registreAdministrador.Atributs = atributs;
            registreAdministrador.Resultat = resultat;
            registreAdministrador.IdAdministrador = idAdministrador;
            registreAdministrador.Address = address;
            return registreAdministrador;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Gets or sets the IdRegistre property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdRegistre
        {
            get
            {
                return _IdRegistre;
            }
            set
            {
                if (_IdRegistre != value)
                {
                    OnIdRegistreChanging(value);
                    ReportPropertyChanging("IdRegistre");
                    _IdRegistre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdRegistre");
                    OnIdRegistreChanged();
                }
            }
        }
        private global::System.Guid _IdRegistre;
        partial void OnIdRegistreChanging(global::System.Guid value);
        partial void OnIdRegistreChanged();
        
        /// <summary>
        /// Gets or sets the CodiOperacio property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CodiOperacio
        {
            get
            {
                return _CodiOperacio;
            }
            set
            {
                OnCodiOperacioChanging(value);
                ReportPropertyChanging("CodiOperacio");
                _CodiOperacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiOperacio");
                OnCodiOperacioChanged();
            }
        }
        private int _CodiOperacio;
        partial void OnCodiOperacioChanging(int value);
        partial void OnCodiOperacioChanged();
        
        /// <summary>
        /// Gets or sets the Data property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Data
        {
            get
            {
                return _Data;
            }
            set
            {
                OnDataChanging(value);
                ReportPropertyChanging("Data");
                _Data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data");
                OnDataChanged();
            }
        }
        private global::System.DateTime _Data;
        partial void OnDataChanging(global::System.DateTime value);
        partial void OnDataChanged();
        
        /// <summary>
        /// Gets or sets the Atributs property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Atributs
        {
            get
            {
                return _Atributs;
            }
            set
            {
                OnAtributsChanging(value);
                ReportPropertyChanging("Atributs");
                _Atributs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Atributs");
                OnAtributsChanged();
            }
        }
        private string _Atributs;
        partial void OnAtributsChanging(string value);
        partial void OnAtributsChanged();
        
        /// <summary>
        /// Gets or sets the Resultat property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Resultat
        {
            get
            {
                return _Resultat;
            }
            set
            {
                OnResultatChanging(value);
                ReportPropertyChanging("Resultat");
                _Resultat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Resultat");
                OnResultatChanged();
            }
        }
        private int _Resultat;
        partial void OnResultatChanging(int value);
        partial void OnResultatChanged();
        
        /// <summary>
        /// Gets or sets the IdAdministrador property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid IdAdministrador
        {
            get
            {
                return _IdAdministrador;
            }
            set
            {
                OnIdAdministradorChanging(value);
                ReportPropertyChanging("IdAdministrador");
                _IdAdministrador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdAdministrador");
                OnIdAdministradorChanged();
            }
        }
        private global::System.Guid _IdAdministrador;
        partial void OnIdAdministradorChanging(global::System.Guid value);
        partial void OnIdAdministradorChanged();
        
        /// <summary>
        /// Gets or sets the Address property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private string _Address;
        partial void OnAddressChanging(string value);
        partial void OnAddressChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "AdministradorRegistreAdministrador", "Administrador")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Administrador Administrador
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Administrador> AdministradorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="RegistreEmpresa")]
    public partial class RegistreEmpresa : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RegistreEmpresa object.
        /// </summary>
        /// <param name="idRegistre">Initial value of the IdRegistre property.</param>
        /// <param name="codiOperacio">Initial value of the codiOperacio property.</param>
        /// <param name="data">Initial value of the Data property.</param>
        /// <param name="atributs">Initial value of the Atributs property.</param>
        /// <param name="resultat">Initial value of the Resultat property.</param>
        /// <param name="idEmpleat">Initial value of the IdEmpleat property.</param>
        public static RegistreEmpresa CreateRegistreEmpresa(global::System.Guid idRegistre, int codiOperacio, global::System.DateTime data, string atributs, string resultat, global::System.Guid idEmpleat)
        {
            RegistreEmpresa registreEmpresa = new RegistreEmpresa();
            registreEmpresa.IdRegistre = idRegistre;
            registreEmpresa.codiOperacio = codiOperacio;
            registreEmpresa.Data = data;
            registreEmpresa.Atributs = atributs;
            registreEmpresa.Resultat = resultat;
            registreEmpresa.IdEmpleat = idEmpleat;
            return registreEmpresa;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Gets or sets the IdRegistre property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdRegistre
        {
            get
            {
                return _IdRegistre;
            }
            set
            {
                if (_IdRegistre != value)
                {
                    OnIdRegistreChanging(value);
                    ReportPropertyChanging("IdRegistre");
                    _IdRegistre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdRegistre");
                    OnIdRegistreChanged();
                }
            }
        }
        private global::System.Guid _IdRegistre;
        partial void OnIdRegistreChanging(global::System.Guid value);
        partial void OnIdRegistreChanged();
        
        /// <summary>
        /// Gets or sets the codiOperacio property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int codiOperacio
        {
            get
            {
                return _codiOperacio;
            }
            set
            {
                OncodiOperacioChanging(value);
                ReportPropertyChanging("codiOperacio");
                _codiOperacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codiOperacio");
                OncodiOperacioChanged();
            }
        }
        private int _codiOperacio;
        partial void OncodiOperacioChanging(int value);
        partial void OncodiOperacioChanged();
        
        /// <summary>
        /// Gets or sets the Data property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Data
        {
            get
            {
                return _Data;
            }
            set
            {
                OnDataChanging(value);
                ReportPropertyChanging("Data");
                _Data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data");
                OnDataChanged();
            }
        }
        private global::System.DateTime _Data;
        partial void OnDataChanging(global::System.DateTime value);
        partial void OnDataChanged();
        
        /// <summary>
        /// Gets or sets the Atributs property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Atributs
        {
            get
            {
                return _Atributs;
            }
            set
            {
                OnAtributsChanging(value);
                ReportPropertyChanging("Atributs");
                _Atributs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Atributs");
                OnAtributsChanged();
            }
        }
        private string _Atributs;
        partial void OnAtributsChanging(string value);
        partial void OnAtributsChanged();
        
        /// <summary>
        /// Gets or sets the Resultat property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Resultat
        {
            get
            {
                return _Resultat;
            }
            set
            {
                OnResultatChanging(value);
                ReportPropertyChanging("Resultat");
                _Resultat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Resultat");
                OnResultatChanged();
            }
        }
        private string _Resultat;
        partial void OnResultatChanging(string value);
        partial void OnResultatChanged();
        
        /// <summary>
        /// Gets or sets the IdEmpleat property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid IdEmpleat
        {
            get
            {
                return _IdEmpleat;
            }
            set
            {
                OnIdEmpleatChanging(value);
                ReportPropertyChanging("IdEmpleat");
                _IdEmpleat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdEmpleat");
                OnIdEmpleatChanged();
            }
        }
        private global::System.Guid _IdEmpleat;
        partial void OnIdEmpleatChanging(global::System.Guid value);
        partial void OnIdEmpleatChanged();
        
        /// <summary>
        /// Gets or sets the Adress property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Adress
        {
            get
            {
                return _Adress;
            }
            set
            {
                OnAdressChanging(value);
                ReportPropertyChanging("Adress");
                _Adress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Adress");
                OnAdressChanged();
            }
        }
        private string _Adress;
        partial void OnAdressChanging(string value);
        partial void OnAdressChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaContacteRegistreEmpresa", "EmpresaContacte")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EmpresaContacte EmpresaContacte
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<EmpresaContacte> EmpresaContacteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="RegistreTreballador")]
    public partial class RegistreTreballador : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RegistreTreballador object.
        /// </summary>
        /// <param name="idRegistre">Initial value of the IdRegistre property.</param>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        /// <param name="data">Initial value of the Data property.</param>
        /// <param name="codiOperacio">Initial value of the CodiOperacio property.</param>
        /// <param name="resultat">Initial value of the Resultat property.</param>
        public static RegistreTreballador CreateRegistreTreballador(global::System.Guid idRegistre, global::System.Guid idTreballador, global::System.DateTime data, int codiOperacio, int resultat)
        {
            RegistreTreballador registreTreballador = new RegistreTreballador();
            registreTreballador.IdRegistre = idRegistre;
            registreTreballador.IdTreballador = idTreballador;
            registreTreballador.Data = data;
            registreTreballador.CodiOperacio = codiOperacio;
            registreTreballador.Resultat = resultat;
            return registreTreballador;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Gets or sets the IdRegistre property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdRegistre
        {
            get
            {
                return _IdRegistre;
            }
            set
            {
                if (_IdRegistre != value)
                {
                    OnIdRegistreChanging(value);
                    ReportPropertyChanging("IdRegistre");
                    _IdRegistre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdRegistre");
                    OnIdRegistreChanged();
                }
            }
        }
        private global::System.Guid _IdRegistre;
        partial void OnIdRegistreChanging(global::System.Guid value);
        partial void OnIdRegistreChanged();
        
        /// <summary>
        /// Gets or sets the IdTreballador property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _IdTreballador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTreballador");
                OnIdTreballadorChanged();
            }
        }
        private global::System.Guid _IdTreballador;
        partial void OnIdTreballadorChanging(global::System.Guid value);
        partial void OnIdTreballadorChanged();
        
        /// <summary>
        /// Gets or sets the Data property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Data
        {
            get
            {
                return _Data;
            }
            set
            {
                OnDataChanging(value);
                ReportPropertyChanging("Data");
                _Data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data");
                OnDataChanged();
            }
        }
        private global::System.DateTime _Data;
        partial void OnDataChanging(global::System.DateTime value);
        partial void OnDataChanged();
        
        /// <summary>
        /// Gets or sets the CodiOperacio property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CodiOperacio
        {
            get
            {
                return _CodiOperacio;
            }
            set
            {
                OnCodiOperacioChanging(value);
                ReportPropertyChanging("CodiOperacio");
                _CodiOperacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiOperacio");
                OnCodiOperacioChanged();
            }
        }
        private int _CodiOperacio;
        partial void OnCodiOperacioChanging(int value);
        partial void OnCodiOperacioChanged();
        
        /// <summary>
        /// Gets or sets the Atributs property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Atributs
        {
            get
            {
                return _Atributs;
            }
            set
            {
                OnAtributsChanging(value);
                ReportPropertyChanging("Atributs");
                _Atributs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Atributs");
                OnAtributsChanged();
            }
        }
        private string _Atributs;
        partial void OnAtributsChanging(string value);
        partial void OnAtributsChanged();
        
        /// <summary>
        /// Gets or sets the Resultat property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Resultat
        {
            get
            {
                return _Resultat;
            }
            set
            {
                OnResultatChanging(value);
                ReportPropertyChanging("Resultat");
                _Resultat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Resultat");
                OnResultatChanged();
            }
        }
        private int _Resultat;
        partial void OnResultatChanging(int value);
        partial void OnResultatChanged();
        
        /// <summary>
        /// Gets or sets the Address property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private string _Address;
        partial void OnAddressChanging(string value);
        partial void OnAddressChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorRegistreTreballador", "Treballador")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Treballador Treballador
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Treballador> TreballadorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Titulacio")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Titulacio : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Titulacio object.
        /// </summary>
        /// <param name="idTitulacio">Initial value of the IdTitulacio property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        public static Titulacio CreateTitulacio(global::System.Guid idTitulacio, string nom)
        {
            Titulacio titulacio = new Titulacio();
            titulacio.IdTitulacio = idTitulacio;
            titulacio.Nom = nom;
            return titulacio;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Gets or sets the IdTitulacio property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdTitulacio
        {
            get
            {
                return _IdTitulacio;
            }
            set
            {
                if (_IdTitulacio != value)
                {
                    OnIdTitulacioChanging(value);
                    ReportPropertyChanging("IdTitulacio");
                    _IdTitulacio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdTitulacio");
                    OnIdTitulacioChanged();
                }
            }
        }
        private global::System.Guid _IdTitulacio;
        partial void OnIdTitulacioChanging(global::System.Guid value);
        partial void OnIdTitulacioChanged();
        
        /// <summary>
        /// Gets or sets the Nom property.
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
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private string _Nom;
        partial void OnNomChanging(string value);
        partial void OnNomChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TitulacioEstudisReglats", "EstudisReglats")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<EstudiReglat> EstudisReglats
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EstudiReglat>("SYSADEXDataModel.TitulacioEstudisReglats", "EstudisReglats");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EstudiReglat>("SYSADEXDataModel.TitulacioEstudisReglats", "EstudisReglats", value);
                }
            }
        }
        #endregion
    
    }
}
