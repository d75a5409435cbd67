using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SYSADEXDataLayer
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Municipi")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Municipi : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Municipi object.
        /// </summary>
        /// <param name="codi">Initial value of Codi.</param>
        /// <param name="nom">Initial value of Nom.</param>
        /// <param name="codiProvincia">Initial value of CodiProvincia.</param>
        public static Municipi CreateMunicipi(global::System.Int32 codi, global::System.String nom, global::System.Int32 codiProvincia)
        {
            Municipi municipi = new Municipi();
            municipi.Codi = codi;
            municipi.Nom = nom;
            municipi.CodiProvincia = codiProvincia;
            return municipi;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
        public global::System.Int32 CodiProvincia
        {
            get
            {
                return _CodiProvincia;
            }
            set
            {
                ReportPropertyChanging("CodiProvincia");
                _CodiProvincia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiProvincia");
            }
        }
        private global::System.Int32 _CodiProvincia;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _CP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CP");
            }
        }
        private global::System.String _CP;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaMunicipi", "Provincia")]
        public Provincia Provincia
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Provincia> ProvinciaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "PoblacioTreballador", "Treballadors")]
        public EntityCollection<Treballador> Treballadors
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Treballador>("SYSADEXDataModel.PoblacioTreballador", "Treballadors");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Treballador>("SYSADEXDataModel.PoblacioTreballador", "Treballadors", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "MunicipiEmpresa", "Empreses")]
        public EntityCollection<Empresa> Empreses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Empresa>("SYSADEXDataModel.MunicipiEmpresa", "Empreses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Empresa>("SYSADEXDataModel.MunicipiEmpresa", "Empreses", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "MunicipiOferta", "Ofertes")]
        public EntityCollection<Oferta> Ofertes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Oferta>("SYSADEXDataModel.MunicipiOferta", "Ofertes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Oferta>("SYSADEXDataModel.MunicipiOferta", "Ofertes", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Oferta")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Oferta : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Oferta object.
        /// </summary>
        /// <param name="idOferta">Initial value of IdOferta.</param>
        /// <param name="nom">Initial value of Nom.</param>
        /// <param name="descripcio">Initial value of Descripcio.</param>
        /// <param name="requisitsMinims">Initial value of RequisitsMinims.</param>
        /// <param name="requisitsDesitjats">Initial value of RequisitsDesitjats.</param>
        /// <param name="salariMinim">Initial value of SalariMinim.</param>
        /// <param name="salariMaxim">Initial value of SalariMaxim.</param>
        /// <param name="dataInsercio">Initial value of DataInsercio.</param>
        /// <param name="codiCategoria">Initial value of CodiCategoria.</param>
        /// <param name="idEmpresa">Initial value of IdEmpresa.</param>
        /// <param name="codiProvincia">Initial value of CodiProvincia.</param>
        /// <param name="codiMunicipi">Initial value of CodiMunicipi.</param>
        /// <param name="vacants">Initial value of Vacants.</param>
        /// <param name="codiEstat">Initial value of CodiEstat.</param>
        public static Oferta CreateOferta(global::System.Guid idOferta, global::System.String nom, global::System.String descripcio, global::System.String requisitsMinims, global::System.String requisitsDesitjats, global::System.String salariMinim, global::System.String salariMaxim, global::System.DateTime dataInsercio, global::System.Int32 codiCategoria, global::System.Guid idEmpresa, global::System.Int32 codiProvincia, global::System.Int32 codiMunicipi, global::System.Int32 vacants, global::System.Int32 codiEstat)
        {
            Oferta oferta = new Oferta();
            oferta.IdOferta = idOferta;
            oferta.Nom = nom;
            oferta.Descripcio = descripcio;
            oferta.RequisitsMinims = requisitsMinims;
            oferta.RequisitsDesitjats = requisitsDesitjats;
            oferta.SalariMinim = salariMinim;
            oferta.SalariMaxim = salariMaxim;
            oferta.DataInsercio = dataInsercio;
            oferta.CodiCategoria = codiCategoria;
            oferta.IdEmpresa = idEmpresa;
            oferta.CodiProvincia = codiProvincia;
            oferta.CodiMunicipi = codiMunicipi;
            oferta.Vacants = vacants;
            oferta.CodiEstat = codiEstat;
            return oferta;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdOferta
        {
            get
            {
                return _IdOferta;
            }
            set
            {
                if (_IdOferta != value)
                {
                    ReportPropertyChanging("IdOferta");
                    _IdOferta = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdOferta");
                }
            }
        }
        private global::System.Guid _IdOferta;
        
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
        public global::System.String Descripcio
        {
            get
            {
                return _Descripcio;
            }
            set
            {
                ReportPropertyChanging("Descripcio");
                _Descripcio = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descripcio");
            }
        }
        private global::System.String _Descripcio;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequisitsMinims
        {
            get
            {
                return _RequisitsMinims;
            }
            set
            {
                ReportPropertyChanging("RequisitsMinims");
                _RequisitsMinims = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequisitsMinims");
            }
        }
        private global::System.String _RequisitsMinims;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequisitsDesitjats
        {
            get
            {
                return _RequisitsDesitjats;
            }
            set
            {
                ReportPropertyChanging("RequisitsDesitjats");
                _RequisitsDesitjats = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequisitsDesitjats");
            }
        }
        private global::System.String _RequisitsDesitjats;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SalariMinim
        {
            get
            {
                return _SalariMinim;
            }
            set
            {
                ReportPropertyChanging("SalariMinim");
                _SalariMinim = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SalariMinim");
            }
        }
        private global::System.String _SalariMinim;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SalariMaxim
        {
            get
            {
                return _SalariMaxim;
            }
            set
            {
                ReportPropertyChanging("SalariMaxim");
                _SalariMaxim = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SalariMaxim");
            }
        }
        private global::System.String _SalariMaxim;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DataInsercio
        {
            get
            {
                return _DataInsercio;
            }
            set
            {
                ReportPropertyChanging("DataInsercio");
                _DataInsercio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataInsercio");
            }
        }
        private global::System.DateTime _DataInsercio;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CodiCategoria
        {
            get
            {
                return _CodiCategoria;
            }
            set
            {
                ReportPropertyChanging("CodiCategoria");
                _CodiCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiCategoria");
            }
        }
        private global::System.Int32 _CodiCategoria;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                ReportPropertyChanging("IdEmpresa");
                _IdEmpresa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdEmpresa");
            }
        }
        private global::System.Guid _IdEmpresa;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CodiProvincia
        {
            get
            {
                return _CodiProvincia;
            }
            set
            {
                ReportPropertyChanging("CodiProvincia");
                _CodiProvincia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiProvincia");
            }
        }
        private global::System.Int32 _CodiProvincia;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CodiMunicipi
        {
            get
            {
                return _CodiMunicipi;
            }
            set
            {
                ReportPropertyChanging("CodiMunicipi");
                _CodiMunicipi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiMunicipi");
            }
        }
        private global::System.Int32 _CodiMunicipi;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Vacants
        {
            get
            {
                return _Vacants;
            }
            set
            {
                ReportPropertyChanging("Vacants");
                _Vacants = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vacants");
            }
        }
        private global::System.Int32 _Vacants;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CodiEstat
        {
            get
            {
                return _CodiEstat;
            }
            set
            {
                ReportPropertyChanging("CodiEstat");
                _CodiEstat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiEstat");
            }
        }
        private global::System.Int32 _CodiEstat;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "OfertaInscripcio", "Inscripcions")]
        public EntityCollection<Inscripcio> Inscripcions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Inscripcio>("SYSADEXDataModel.OfertaInscripcio", "Inscripcions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Inscripcio>("SYSADEXDataModel.OfertaInscripcio", "Inscripcions", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaOferta", "Empresa")]
        public Empresa Empresa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Empresa> EmpresaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaOferta", "Provincia")]
        public Provincia Provincia
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Provincia> ProvinciaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "MunicipiOferta", "Municipi")]
        public Municipi Municipi
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Municipi> MunicipiReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EstatOfertaOferta", "EstatOferta")]
        public EstatOferta EstatOferta
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EstatOferta> EstatOfertaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "OfertaActuacionsOfertes", "ActuacionsOfertes")]
        public EntityCollection<ActuacioOfertes> ActuacionsOfertes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ActuacioOfertes>("SYSADEXDataModel.OfertaActuacionsOfertes", "ActuacionsOfertes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ActuacioOfertes>("SYSADEXDataModel.OfertaActuacionsOfertes", "ActuacionsOfertes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "CategoriaOferta", "Categories")]
        public Categoria Categories
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Categoria> CategoriesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories", value);
                }
            }
        }
        
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Provincia")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Provincia : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Provincia object.
        /// </summary>
        /// <param name="codi">Initial value of Codi.</param>
        /// <param name="nom">Initial value of Nom.</param>
        public static Provincia CreateProvincia(global::System.Int32 codi, global::System.String nom)
        {
            Provincia provincia = new Provincia();
            provincia.Codi = codi;
            provincia.Nom = nom;
            return provincia;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaMunicipi", "Municipis")]
        public EntityCollection<Municipi> Municipis
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Municipi>("SYSADEXDataModel.ProvinciaMunicipi", "Municipis");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Municipi>("SYSADEXDataModel.ProvinciaMunicipi", "Municipis", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaTreballador", "Treballadors")]
        public EntityCollection<Treballador> Treballadors
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Treballador>("SYSADEXDataModel.ProvinciaTreballador", "Treballadors");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Treballador>("SYSADEXDataModel.ProvinciaTreballador", "Treballadors", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaEmpresa", "Empresa")]
        public EntityCollection<Empresa> Empresa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Empresa>("SYSADEXDataModel.ProvinciaEmpresa", "Empresa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Empresa>("SYSADEXDataModel.ProvinciaEmpresa", "Empresa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaOferta", "Ofertes")]
        public EntityCollection<Oferta> Ofertes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Oferta>("SYSADEXDataModel.ProvinciaOferta", "Ofertes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Oferta>("SYSADEXDataModel.ProvinciaOferta", "Ofertes", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
