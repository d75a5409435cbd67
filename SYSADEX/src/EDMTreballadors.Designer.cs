using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SYSADEX
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class TreballadorsEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new TreballadorsEntities object using the connection string found in the 'TreballadorsEntities' section of the application configuration file.
        /// </summary>
        public TreballadorsEntities() : base("name=TreballadorsEntities", "TreballadorsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new TreballadorsEntities object.
        /// </summary>
        public TreballadorsEntities(string connectionString) : base(connectionString, "TreballadorsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new TreballadorsEntities object.
        /// </summary>
        public TreballadorsEntities(EntityConnection connection) : base(connection, "TreballadorsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet Properties
        private ObjectSet<Treballadors> _Treballadors;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Treballadors> Treballadors
        {
            get
            {
                if ((_Treballadors == null))
                {
                    _Treballadors = base.CreateObjectSet<Treballadors>("Treballadors");
                }
                return _Treballadors;
            }
        }
    
        private ObjectSet<Empreses> _Empreses;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Empreses> Empreses
        {
            get
            {
                if ((_Empreses == null))
                {
                    _Empreses = base.CreateObjectSet<Empreses>("Empreses");
                }
                return _Empreses;
            }
        }
    
        private ObjectSet<Oferte> _Ofertes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Oferte> Ofertes
        {
            get
            {
                if ((_Ofertes == null))
                {
                    _Ofertes = base.CreateObjectSet<Oferte>("Ofertes");
                }
                return _Ofertes;
            }
        }
        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Treballadors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTreballadors(Treballadors treballadors)
        {
            base.AddObject("Treballadors", treballadors);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Empreses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmpreses(Empreses empreses)
        {
            base.AddObject("Empreses", empreses);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Ofertes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOfertes(Oferte oferte)
        {
            base.AddObject("Ofertes", oferte);
            
        }
        #endregion
    
    }

    #endregion
    
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TreballadorsModel", Name="Empreses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Empreses : EntityObject
    {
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
        public static Empreses CreateEmpreses(global::System.Guid idEmpresa, global::System.String nom, global::System.String nIF, global::System.String adreca, global::System.String poblacio, global::System.String cP)
        {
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("IdEmpresa");
                    _IdEmpresa = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdEmpresa");
                }
            }
        }
        private global::System.Guid _IdEmpresa;
    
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NIF
        {
            get
            {
                return _NIF;
            }
            set
            {
                ReportPropertyChanging("NIF");
                _NIF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NIF");
            }
        }
        private global::System.String _NIF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Adreca
        {
            get
            {
                return _Adreca;
            }
            set
            {
                ReportPropertyChanging("Adreca");
                _Adreca = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Adreca");
            }
        }
        private global::System.String _Adreca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Poblacio
        {
            get
            {
                return _Poblacio;
            }
            set
            {
                ReportPropertyChanging("Poblacio");
                _Poblacio = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Poblacio");
            }
        }
        private global::System.String _Poblacio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefon
        {
            get
            {
                return _Telefon;
            }
            set
            {
                ReportPropertyChanging("Telefon");
                _Telefon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefon");
            }
        }
        private global::System.String _Telefon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _Mobil = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobil");
            }
        }
        private global::System.String _Mobil;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CP
        {
            get
            {
                return _CP;
            }
            set
            {
                ReportPropertyChanging("CP");
                _CP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CP");
            }
        }
        private global::System.String _CP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                ReportPropertyChanging("Provincia");
                _Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Provincia");
            }
        }
        private global::System.String _Provincia;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreballadorsModel", "FK_Ofertes_Empreses", "Oferte")]
        public EntityCollection<Oferte> Ofertes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Oferte>("TreballadorsModel.FK_Ofertes_Empreses", "Oferte");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Oferte>("TreballadorsModel.FK_Ofertes_Empreses", "Oferte", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TreballadorsModel", Name="Oferte")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Oferte : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Oferte object.
        /// </summary>
        /// <param name="ofertaID">Initial value of the OfertaID property.</param>
        /// <param name="empresaID">Initial value of the EmpresaID property.</param>
        public static Oferte CreateOferte(global::System.Guid ofertaID, global::System.Guid empresaID)
        {
            Oferte oferte = new Oferte();
            oferte.OfertaID = ofertaID;
            oferte.EmpresaID = empresaID;
            return oferte;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid OfertaID
        {
            get
            {
                return _OfertaID;
            }
            set
            {
                if (_OfertaID != value)
                {
                    ReportPropertyChanging("OfertaID");
                    _OfertaID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OfertaID");
                }
            }
        }
        private global::System.Guid _OfertaID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid EmpresaID
        {
            get
            {
                return _EmpresaID;
            }
            set
            {
                ReportPropertyChanging("EmpresaID");
                _EmpresaID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmpresaID");
            }
        }
        private global::System.Guid _EmpresaID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _Nom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Descripcio
        {
            get
            {
                return _Descripcio;
            }
            set
            {
                ReportPropertyChanging("Descripcio");
                _Descripcio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descripcio");
            }
        }
        private global::System.String _Descripcio;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReqMinim
        {
            get
            {
                return _ReqMinim;
            }
            set
            {
                ReportPropertyChanging("ReqMinim");
                _ReqMinim = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReqMinim");
            }
        }
        private global::System.String _ReqMinim;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReqDesitjat
        {
            get
            {
                return _ReqDesitjat;
            }
            set
            {
                ReportPropertyChanging("ReqDesitjat");
                _ReqDesitjat = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReqDesitjat");
            }
        }
        private global::System.String _ReqDesitjat;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreballadorsModel", "FK_Ofertes_Empreses", "Empreses")]
        public Empreses Empres
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Empreses> EmpresReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Empreses>("TreballadorsModel.FK_Ofertes_Empreses", "Empreses", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TreballadorsModel", Name="Treballadors")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Treballadors : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Treballadors object.
        /// </summary>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        public static Treballadors CreateTreballadors(global::System.Guid idTreballador)
        {
            Treballadors treballadors = new Treballadors();
            treballadors.IdTreballador = idTreballador;
            return treballadors;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("IdTreballador");
                    _IdTreballador = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdTreballador");
                }
            }
        }
        private global::System.Guid _IdTreballador;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _Nom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom1
        {
            get
            {
                return _Cognom1;
            }
            set
            {
                ReportPropertyChanging("Cognom1");
                _Cognom1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom1");
            }
        }
        private global::System.String _Cognom1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _Cognom2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom2");
            }
        }
        private global::System.String _Cognom2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NIF
        {
            get
            {
                return _NIF;
            }
            set
            {
                ReportPropertyChanging("NIF");
                _NIF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NIF");
            }
        }
        private global::System.String _NIF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreacio
        {
            get
            {
                return _DataCreacio;
            }
            set
            {
                ReportPropertyChanging("DataCreacio");
                _DataCreacio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreacio");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreacio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataModificacio
        {
            get
            {
                return _DataModificacio;
            }
            set
            {
                ReportPropertyChanging("DataModificacio");
                _DataModificacio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataModificacio");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataModificacio;

        #endregion
    }
}
#endregion
