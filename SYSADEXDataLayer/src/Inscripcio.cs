/*
 * Holds one Inscripcio row for an Entity Framework ObjectContext model: five required values, one
 * optional Int32, and three single-valued links to an Oferta, a Treballador and an
 * EstatInscripcio. Every scalar setter calls the partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and the partial Changed hook, in that
 * order. Only the key setter skips the sequence when the value is unchanged. CreateInscripcio
 * builds a detached object through those setters. Each link is fetched from the
 * RelationshipManager by relationship name and role on every access, so no link state is cached in
 * this class.
 */
namespace SYSADEXDataLayer
{
    #region Dependencies

    using System.Data.Objects.DataClasses;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Inscripcio")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Inscripcio : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Inscripcio object.
        /// </summary>
        /// <param name="idInscripcio">Initial value of the IdInscripcio property.</param>
        /// <param name="dataInscripcio">Initial value of the DataInscripcio property.</param>
        /// <param name="estat">Initial value of the Estat property.</param>
        /// <param name="idOferta">Initial value of the IdOferta property.</param>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        public static Inscripcio CreateInscripcio(global::System.Guid idInscripcio, global::System.DateTime dataInscripcio, global::System.Int32 estat, global::System.Guid idOferta, global::System.Guid idTreballador)
        {
            // Created detached, so the setters below only raise change events until the object is
            // added to a context.
            Inscripcio inscripcio = new Inscripcio();
            inscripcio.IdInscripcio = idInscripcio;
            inscripcio.DataInscripcio = dataInscripcio;
            // Estat is a plain Int32 stored as given. Nothing here checks it against the
            // EstatInscripcio link or any range.
            inscripcio.Estat = estat;
            inscripcio.IdOferta = idOferta;
            inscripcio.IdTreballador = idTreballador;
            // DataModificacio is not a factory parameter, so a new Inscripcio returns with it
            // null.
            return inscripcio;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdInscripcio
        {
            get
            {
                return _IdInscripcio;
            }
            set
            {
                // If IdInscripcio already equals the value, nothing runs: no hooks and no change
                // reports. If it is G and H is assigned, the whole sequence runs once.
                if (_IdInscripcio != value)
                {
                    // The Changing hook sees the incoming key while _IdInscripcio still holds the
                    // old one.
                    OnIdInscripcioChanging(value);
                    ReportPropertyChanging("IdInscripcio");
                    _IdInscripcio = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdInscripcio");
                    OnIdInscripcioChanged();
                }
            }
        }
        /// <summary>
        /// Entity key field, Guid.Empty until assigned.
        /// </summary>
        private global::System.Guid _IdInscripcio;
        partial void OnIdInscripcioChanging(global::System.Guid value);
        partial void OnIdInscripcioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DataInscripcio
        {
            get
            {
                return _DataInscripcio;
            }
            set
            {
                OnDataInscripcioChanging(value);
                ReportPropertyChanging("DataInscripcio");
                // DateTime cannot be null, so this SetValidValue overload has nothing to reject
                // and default(DateTime) is stored like any other date.
                _DataInscripcio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataInscripcio");
                OnDataInscripcioChanged();
            }
        }
        private global::System.DateTime _DataInscripcio;
        partial void OnDataInscripcioChanging(global::System.DateTime value);
        partial void OnDataInscripcioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Estat
        {
            get
            {
                return _Estat;
            }
            set
            {
                OnEstatChanging(value);
                ReportPropertyChanging("Estat");
                // Any Int32 is accepted, zero and negative numbers included, since no range check
                // is made.
                _Estat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estat");
                OnEstatChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory or the setter assigns a value.
        /// </summary>
        private global::System.Int32 _Estat;
        partial void OnEstatChanging(global::System.Int32 value);
        partial void OnEstatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataModificacio
        {
            get
            {
                return _DataModificacio;
            }
            set
            {
                OnDataModificacioChanging(value);
                ReportPropertyChanging("DataModificacio");
                // Holds a nullable Int32. Null is stored as is, and since the factory never sets
                // it, a new Inscripcio starts with no value.
                _DataModificacio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataModificacio");
                OnDataModificacioChanged();
            }
        }
        private Nullable<global::System.Int32> _DataModificacio;
        partial void OnDataModificacioChanging(Nullable<global::System.Int32> value);
        partial void OnDataModificacioChanged();
    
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
                OnIdOfertaChanging(value);
                ReportPropertyChanging("IdOferta");
                // IdOferta is stored on its own. This class does not copy it to or from the Oferta
                // navigation property, or compare the two.
                _IdOferta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdOferta");
                OnIdOfertaChanged();
            }
        }
        private global::System.Guid _IdOferta;
        partial void OnIdOfertaChanging(global::System.Guid value);
        partial void OnIdOfertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Required like IdOferta, and likewise kept separate from the Treballador link
                // below.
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
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "OfertaInscripcio", "Oferta")]
        public Oferta Oferta
        {
            get
            {
                // Returns the Value of the reference for role Oferta in
                // SYSADEXDataModel.OfertaInscripcio. The result is null when no Oferta is attached
                // or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta").Value;
            }
            // Sets that reference's Value. Null removes the link to the Oferta.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Oferta> OfertaReference
        {
            get
            {
                // Returns the live EntityReference to the Oferta, for Load or EntityKey access. It
                // is hidden from designers but still serialized as a data member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta");
            }
            set
            {
                // A null assignment leaves the current reference in place. Any other value
                // initializes this relationship and role through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorInscripcio", "Treballador")]
        public Treballador Treballador
        {
            get
            {
                // Same pattern as Oferta, for role Treballador in
                // SYSADEXDataModel.TreballadorInscripcio. If that string does not match the model,
                // the call fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Treballador> TreballadorReference
        {
            get
            {
                // Returns the EntityReference for the Treballador link, which is the same object
                // whose Value the Treballador property reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador");
            }
            set
            {
                // Null is ignored, so this setter cannot clear the link. Assign null to
                // Treballador instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EstatInscripcioInscripcio", "EstatInscripcio")]
        public EstatInscripcio EstatInscripcio
        {
            get
            {
                // Reads the link for role EstatInscripcio in
                // SYSADEXDataModel.EstatInscripcioInscripcio. It is null when nothing is attached
                // or loaded, whatever Estat holds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<EstatInscripcio> EstatInscripcioReference
        {
            get
            {
                // Returns the EntityReference for the EstatInscripcio link, for Load or EntityKey
                // access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio");
            }
            set
            {
                // A non-null reference initializes the link, for example when data-contract
                // deserialization restores it. Null leaves the existing reference unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio", value);
                }
            }
        }

        #endregion
    }
}
