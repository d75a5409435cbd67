#pragma warning disable 1591

namespace SYSADEXDataLayer
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Municipi")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Municipi : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Municipi object.
        /// </summary>
        /// <param name="codi">Initial value of the Codi property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="codiProvincia">Initial value of the CodiProvincia property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaMunicipi", "Provincia")]
        public SYSADEXDataLayer.Provincia Provincia
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Provincia> ProvinciaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaMunicipi", "Provincia", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "PoblacioTreballador", "Treballadors")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Treballador> Treballadors
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.PoblacioTreballador", "Treballadors");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.PoblacioTreballador", "Treballadors", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "MunicipiEmpresa", "Empreses")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Empresa> Empreses
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.MunicipiEmpresa", "Empreses");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.MunicipiEmpresa", "Empreses", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "MunicipiOferta", "Ofertes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Oferta> Ofertes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Oferta>("SYSADEXDataModel.MunicipiOferta", "Ofertes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Oferta>("SYSADEXDataModel.MunicipiOferta", "Ofertes", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Oferta")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Oferta : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Oferta object.
        /// </summary>
        /// <param name="idOferta">Initial value of the IdOferta property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="descripcio">Initial value of the Descripcio property.</param>
        /// <param name="requisitsMinims">Initial value of the RequisitsMinims property.</param>
        /// <param name="requisitsDesitjats">Initial value of the RequisitsDesitjats property.</param>
        /// <param name="salariMinim">Initial value of the SalariMinim property.</param>
        /// <param name="salariMaxim">Initial value of the SalariMaxim property.</param>
        /// <param name="dataInsercio">Initial value of the DataInsercio property.</param>
        /// <param name="codiCategoria">Initial value of the CodiCategoria property.</param>
        /// <param name="idEmpresa">Initial value of the IdEmpresa property.</param>
        /// <param name="codiProvincia">Initial value of the CodiProvincia property.</param>
        /// <param name="codiMunicipi">Initial value of the CodiMunicipi property.</param>
        /// <param name="vacants">Initial value of the Vacants property.</param>
        /// <param name="codiEstat">Initial value of the CodiEstat property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIdOfertaChanging(value);
                    ReportPropertyChanging("IdOferta");
                    _IdOferta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdOferta");
                    OnIdOfertaChanged();
                }
            }
        }
        private global::System.Guid _IdOferta;
        partial void OnIdOfertaChanging(global::System.Guid value);
        partial void OnIdOfertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequisitsMinims
        {
            get
            {
                return _RequisitsMinims;
            }
            set
            {
                OnRequisitsMinimsChanging(value);
                ReportPropertyChanging("RequisitsMinims");
                _RequisitsMinims = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequisitsMinims");
                OnRequisitsMinimsChanged();
            }
        }
        private global::System.String _RequisitsMinims;
        partial void OnRequisitsMinimsChanging(global::System.String value);
        partial void OnRequisitsMinimsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequisitsDesitjats
        {
            get
            {
                return _RequisitsDesitjats;
            }
            set
            {
                OnRequisitsDesitjatsChanging(value);
                ReportPropertyChanging("RequisitsDesitjats");
                _RequisitsDesitjats = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequisitsDesitjats");
                OnRequisitsDesitjatsChanged();
            }
        }
        private global::System.String _RequisitsDesitjats;
        partial void OnRequisitsDesitjatsChanging(global::System.String value);
        partial void OnRequisitsDesitjatsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SalariMinim
        {
            get
            {
                return _SalariMinim;
            }
            set
            {
                OnSalariMinimChanging(value);
                ReportPropertyChanging("SalariMinim");
                _SalariMinim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SalariMinim");
                OnSalariMinimChanged();
            }
        }
        private global::System.String _SalariMinim;
        partial void OnSalariMinimChanging(global::System.String value);
        partial void OnSalariMinimChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SalariMaxim
        {
            get
            {
                return _SalariMaxim;
            }
            set
            {
                OnSalariMaximChanging(value);
                ReportPropertyChanging("SalariMaxim");
                _SalariMaxim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SalariMaxim");
                OnSalariMaximChanged();
            }
        }
        private global::System.String _SalariMaxim;
        partial void OnSalariMaximChanging(global::System.String value);
        partial void OnSalariMaximChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DataInsercio
        {
            get
            {
                return _DataInsercio;
            }
            set
            {
                OnDataInsercioChanging(value);
                ReportPropertyChanging("DataInsercio");
                _DataInsercio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataInsercio");
                OnDataInsercioChanged();
            }
        }
        private global::System.DateTime _DataInsercio;
        partial void OnDataInsercioChanging(global::System.DateTime value);
        partial void OnDataInsercioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CodiCategoria
        {
            get
            {
                return _CodiCategoria;
            }
            set
            {
                OnCodiCategoriaChanging(value);
                ReportPropertyChanging("CodiCategoria");
                _CodiCategoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiCategoria");
                OnCodiCategoriaChanged();
            }
        }
        private global::System.Int32 _CodiCategoria;
        partial void OnCodiCategoriaChanging(global::System.Int32 value);
        partial void OnCodiCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Vacants
        {
            get
            {
                return _Vacants;
            }
            set
            {
                OnVacantsChanging(value);
                ReportPropertyChanging("Vacants");
                _Vacants = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vacants");
                OnVacantsChanged();
            }
        }
        private global::System.Int32 _Vacants;
        partial void OnVacantsChanging(global::System.Int32 value);
        partial void OnVacantsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CodiEstat
        {
            get
            {
                return _CodiEstat;
            }
            set
            {
                OnCodiEstatChanging(value);
                ReportPropertyChanging("CodiEstat");
                _CodiEstat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiEstat");
                OnCodiEstatChanged();
            }
        }
        private global::System.Int32 _CodiEstat;
        partial void OnCodiEstatChanging(global::System.Int32 value);
        partial void OnCodiEstatChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "OfertaInscripcio", "Inscripcions")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Inscripcio> Inscripcions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Inscripcio>("SYSADEXDataModel.OfertaInscripcio", "Inscripcions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Inscripcio>("SYSADEXDataModel.OfertaInscripcio", "Inscripcions", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaOferta", "Empresa")]
        public SYSADEXDataLayer.Empresa Empresa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Empresa> EmpresaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.EmpresaOferta", "Empresa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaOferta", "Provincia")]
        public SYSADEXDataLayer.Provincia Provincia
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Provincia> ProvinciaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Provincia>("SYSADEXDataModel.ProvinciaOferta", "Provincia", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "MunicipiOferta", "Municipi")]
        public SYSADEXDataLayer.Municipi Municipi
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Municipi> MunicipiReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.MunicipiOferta", "Municipi", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EstatOfertaOferta", "EstatOferta")]
        public SYSADEXDataLayer.EstatOferta EstatOferta
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.EstatOferta> EstatOfertaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.EstatOferta>("SYSADEXDataModel.EstatOfertaOferta", "EstatOferta", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "OfertaActuacionsOfertes", "ActuacionsOfertes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.ActuacioOfertes> ActuacionsOfertes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.ActuacioOfertes>("SYSADEXDataModel.OfertaActuacionsOfertes", "ActuacionsOfertes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.ActuacioOfertes>("SYSADEXDataModel.OfertaActuacionsOfertes", "ActuacionsOfertes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "CategoriaOferta", "Categories")]
        public SYSADEXDataLayer.Categoria Categories
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SYSADEXDataLayer.Categoria> CategoriesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SYSADEXDataLayer.Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SYSADEXDataLayer.Categoria>("SYSADEXDataModel.CategoriaOferta", "Categories", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Provincia")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Provincia : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Provincia object.
        /// </summary>
        /// <param name="codi">Initial value of the Codi property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaMunicipi", "Municipis")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Municipi> Municipis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.ProvinciaMunicipi", "Municipis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Municipi>("SYSADEXDataModel.ProvinciaMunicipi", "Municipis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaTreballador", "Treballadors")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Treballador> Treballadors
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.ProvinciaTreballador", "Treballadors");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Treballador>("SYSADEXDataModel.ProvinciaTreballador", "Treballadors", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaEmpresa", "Empresa")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Empresa> Empresa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.ProvinciaEmpresa", "Empresa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Empresa>("SYSADEXDataModel.ProvinciaEmpresa", "Empresa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaOferta", "Ofertes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYSADEXDataLayer.Oferta> Ofertes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYSADEXDataLayer.Oferta>("SYSADEXDataModel.ProvinciaOferta", "Ofertes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYSADEXDataLayer.Oferta>("SYSADEXDataModel.ProvinciaOferta", "Ofertes", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}

#pragma warning restore 1591
