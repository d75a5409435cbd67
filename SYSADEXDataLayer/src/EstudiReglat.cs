/*
 * Holds one EstudiReglat row for an Entity Framework ObjectContext model: five required values,
 * two optional ones, and two single-valued links to a Treballador and a Titulacio. Every scalar
 * setter runs the same steps in the same order. First the partial Changing hook receives the new
 * value, then ReportPropertyChanging notifies the change tracker, then the field is stored through
 * StructuralObject.SetValidValue, and last ReportPropertyChanged and the partial Changed hook run.
 * CreateEstudiReglat fills only the non-nullable properties, using those same setters. The two
 * links have no fields: each access asks the entity's RelationshipManager for the reference of a
 * named relationship and role.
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
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="EstudiReglat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EstudiReglat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EstudiReglat object.
        /// </summary>
        /// <param name="idEstudi">Initial value of the IdEstudi property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="dataInici">Initial value of the DataInici property.</param>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        /// <param name="idTitulacio">Initial value of the IdTitulacio property.</param>
        public static EstudiReglat CreateEstudiReglat(global::System.Guid idEstudi, global::System.String nom, global::System.DateTime dataInici, global::System.Guid idTreballador, global::System.Guid idTitulacio)
        {
            // The new object is not yet attached to any context, so the setters below only raise
            // change events. The change tracker starts following it once the caller adds it to a
            // context.
            EstudiReglat estudiReglat = new EstudiReglat();
            estudiReglat.IdEstudi = idEstudi;
            // Nom goes through a setter that rejects null, so a null nom makes this factory throw
            // a ConstraintException instead of returning. By then IdEstudi has already been set on
            // an object the caller never receives.
            estudiReglat.Nom = nom;
            estudiReglat.DataInici = dataInici;
            estudiReglat.IdTreballador = idTreballador;
            // DataFinal and Finalitzat are not factory parameters, so a new EstudiReglat starts
            // with both still null.
            estudiReglat.IdTitulacio = idTitulacio;
            return estudiReglat;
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
                // Only the key setter has this equality check. Assigning the Guid it already holds
                // is a no-op with no hooks and no change reports: if IdEstudi is G and G is
                // assigned again, nothing runs. A different Guid H runs the full sequence. The
                // other setters have no such check and report even an unchanged value.
                if (_IdEstudi != value)
                {
                    // This runs before the field changes, so a hook implementation can still read
                    // the old key in _IdEstudi while receiving the new one as value.
                    OnIdEstudiChanging(value);
                    // This must come before the assignment, so the tracker learns the property is
                    // about to change while the stored value is still the old one.
                    ReportPropertyChanging("IdEstudi");
                    _IdEstudi = StructuralObject.SetValidValue(value);
                    // This pairs with the earlier Changing report. Because it comes after the
                    // store, listeners read the new key.
                    ReportPropertyChanged("IdEstudi");
                    OnIdEstudiChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It stays Guid.Empty until a value is assigned, for
        /// example by CreateEstudiReglat.
        /// </summary>
        private global::System.Guid _IdEstudi;
        /// <summary>
        /// Partial hook declarations. If no other part of this partial class gives them a body,
        /// calls to them do nothing and their arguments are not evaluated.
        /// </summary>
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
                // The false argument marks Nom as non-nullable, so null throws a
                // ConstraintException before _Nom is written. ReportPropertyChanging has already
                // fired at that point, and no matching Changed report follows.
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
                // DateTime is a value type, so this overload has no nullability flag and there is
                // nothing null to reject. Any DateTime, default(DateTime) included, is stored.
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
                // DataFinal is nullable, so null is stored as is. The only way to give it a value
                // is through this setter.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Finalitzat
        {
            get
            {
                return _Finalitzat;
            }
            set
            {
                OnFinalitzatChanging(value);
                ReportPropertyChanging("Finalitzat");
                // Here Finalitzat is a nullable Boolean with three possible states: true, false or
                // null. An object made by the factory starts at null.
                _Finalitzat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Finalitzat");
                OnFinalitzatChanged();
            }
        }
        private Nullable<global::System.Boolean> _Finalitzat;
        partial void OnFinalitzatChanging(Nullable<global::System.Boolean> value);
        partial void OnFinalitzatChanged();
    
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
                // IdTreballador is kept as a separate scalar. Nothing in this class copies it to
                // or from the Treballador navigation property below, or compares the two.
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
        public global::System.Guid IdTitulacio
        {
            get
            {
                return _IdTitulacio;
            }
            set
            {
                OnIdTitulacioChanging(value);
                ReportPropertyChanging("IdTitulacio");
                // IdTitulacio is stored on its own, just like IdTreballador. The factory requires
                // it, but this class never checks it against the Titulacio link.
                _IdTitulacio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTitulacio");
                OnIdTitulacioChanged();
            }
        }
        private global::System.Guid _IdTitulacio;
        partial void OnIdTitulacioChanging(global::System.Guid value);
        partial void OnIdTitulacioChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisReglats", "Treballador")]
        public Treballador Treballador
        {
            get
            {
                // Returns the Value of the reference for role Treballador in
                // SYSADEXDataModel.TreballadorEstudisReglats. The result is null when no related
                // object is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador").Value;
            }
            // Sets the same reference's Value. Assigning null clears the link, and a non-null
            // entity replaces the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador").Value = value;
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
                // Exposes the EntityReference itself, for operations the plain property lacks,
                // such as Load or reading and setting EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. Any
                // other value goes to InitializeRelatedReference for this relationship and role.
                // This gives the data-contract serializer, which writes this property because of
                // DataMember, a way to restore it when reading.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TitulacioEstudisReglats", "Titulacio")]
        public Titulacio Titulacio
        {
            get
            {
                // Same pattern as Treballador, but for role Titulacio in
                // SYSADEXDataModel.TitulacioEstudisReglats. The relationship and role strings must
                // match the model, or the RelationshipManager call fails at run time rather than
                // at build time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Titulacio> TitulacioReference
        {
            get
            {
                // Returns the live EntityReference, so Load, EntityKey and the Value seen through
                // Titulacio all refer to the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio");
            }
            set
            {
                // As with TreballadorReference, null leaves the current reference untouched, and
                // only a non-null reference is used to initialize the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio", value);
                }
            }
        }

        #endregion
    }
}
