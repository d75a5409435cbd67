/*
 * Holds one EstudisNOReglats row for an Entity Framework ObjectContext model: six required values,
 * two optional ones, and a single link to a Treballador. Each scalar setter calls the partial
 * Changing hook, reports the change to the tracker, stores the value through
 * StructuralObject.SetValidValue, then reports the completed change and calls the Changed hook.
 * CreateEstudisNOReglats builds a detached object by running those setters for every non-nullable
 * property. The Treballador link has no field of its own and is always read and written through
 * the RelationshipManager under the relationship SYSADEXDataModel.TreballadorEstudisNOReglats.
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
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="EstudisNOReglats")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EstudisNOReglats : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EstudisNOReglats object.
        /// </summary>
        /// <param name="idEstudi">Initial value of the IdEstudi property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="dataInici">Initial value of the DataInici property.</param>
        /// <param name="descripcio">Initial value of the Descripcio property.</param>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        /// <param name="finalitzat">Initial value of the Finalitzat property.</param>
        public static EstudisNOReglats CreateEstudisNOReglats(global::System.Guid idEstudi, global::System.String nom, global::System.DateTime dataInici, global::System.String descripcio, global::System.Guid idTreballador, global::System.Boolean finalitzat)
        {
            // Unlike CreateEstudiReglat, this factory also takes descripcio and a non-nullable
            // finalitzat. It has no title link to set.
            EstudisNOReglats estudisNOReglats = new EstudisNOReglats();
            estudisNOReglats.IdEstudi = idEstudi;
            estudisNOReglats.Nom = nom;
            estudisNOReglats.DataInici = dataInici;
            // Descripcio is required, so a null descripcio throws a ConstraintException from this
            // line. IdEstudi, Nom and DataInici are already set on an object that is then
            // discarded.
            estudisNOReglats.Descripcio = descripcio;
            estudisNOReglats.IdTreballador = idTreballador;
            // Finalitzat is a plain Boolean here, so passing false stores a real false value;
            // there is no null state to fall back on.
            estudisNOReglats.Finalitzat = finalitzat;
            return estudisNOReglats;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdEstudi
        {
            get
            {
                return _IdEstudi;
            }
            set
            {
                // Skips everything when the key is unchanged. Assigning the same Guid twice
                // produces one set of notifications, not two, while assigning any new Guid runs
                // all five steps.
                if (_IdEstudi != value)
                {
                    OnIdEstudiChanging(value);
                    ReportPropertyChanging("IdEstudi");
                    // For a Guid, the SetValidValue overload has nothing to reject, so this
                    // assignment cannot fail once the Changing steps have run.
                    _IdEstudi = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdEstudi");
                    OnIdEstudiChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key, which is Guid.Empty until it is assigned.
        /// </summary>
        private global::System.Guid _IdEstudi;
        partial void OnIdEstudiChanging(global::System.Guid value);
        partial void OnIdEstudiChanged();
    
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
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                // Passing false makes null throw a ConstraintException after
                // ReportPropertyChanging has fired but before _Nom changes, so the previous name
                // stays stored.
                _Nom = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Any DateTime is accepted, and nothing checks it against DataFinal.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataFinal
        {
            get
            {
                return _DataFinal;
            }
            set
            {
                OnDataFinalChanging(value);
                ReportPropertyChanging("DataFinal");
                // DataFinal accepts null. Because nothing compares it with DataInici, a DataFinal
                // earlier than DataInici is stored without complaint.
                _DataFinal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataFinal");
                OnDataFinalChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataFinal;
        partial void OnDataFinalChanging(Nullable<global::System.DateTime> value);
        partial void OnDataFinalChanged();
    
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
                OnDescripcioChanging(value);
                ReportPropertyChanging("Descripcio");
                // Descripcio is non-nullable here, so null throws a ConstraintException just as it
                // does for Nom. FitxerAdjunt's Descripcio, by contrast, accepts null.
                _Descripcio = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Hores
        {
            get
            {
                return _Hores;
            }
            set
            {
                OnHoresChanging(value);
                ReportPropertyChanging("Hores");
                // Hores accepts null or any Int32, zero and negative numbers included, because
                // there is no range check. The factory leaves it null.
                _Hores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hores");
                OnHoresChanged();
            }
        }
        private Nullable<global::System.Int32> _Hores;
        partial void OnHoresChanging(Nullable<global::System.Int32> value);
        partial void OnHoresChanged();
    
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
                // Stored independently of the Treballador navigation property; this class does not
                // keep the Guid and the linked object in step.
                _IdTreballador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTreballador");
                OnIdTreballadorChanged();
            }
        }
        private global::System.Guid _IdTreballador;
        partial void OnIdTreballadorChanging(global::System.Guid value);
        partial void OnIdTreballadorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Finalitzat
        {
            get
            {
                return _Finalitzat;
            }
            set
            {
                OnFinalitzatChanging(value);
                ReportPropertyChanging("Finalitzat");
                // Stored as given. Unlike EstudiReglat.Finalitzat, this property can never be
                // null, so code shared between the two types must handle both a bool and a bool?.
                _Finalitzat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Finalitzat");
                OnFinalitzatChanged();
            }
        }
        /// <summary>
        /// Defaults to false until assigned, which happens in the factory.
        /// </summary>
        private global::System.Boolean _Finalitzat;
        partial void OnFinalitzatChanging(global::System.Boolean value);
        partial void OnFinalitzatChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisNOReglats", "Treballador")]
        public Treballador Treballador
        {
            get
            {
                // Reads the Value of the reference for role Treballador. It is null when no
                // Treballador is attached or loaded for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador").Value;
            }
            // Writes through the same EntityReference. Assigning null removes the link rather than
            // throwing.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador").Value = value;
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
                // Returns the reference object itself, for Load or EntityKey access. It is hidden
                // from designers by Browsable(false) but still written by data-contract
                // serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador");
            }
            set
            {
                // A null value is ignored, so this setter can attach a reference but never clear
                // one. Clearing is done through Treballador instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador", value);
                }
            }
        }

        #endregion
    }
}
