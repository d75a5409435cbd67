/*
 * Defines the Entity Framework entity Titulacio of the SYSADEXDataModel model: a Guid key
 * IdTitulacio and a required Nom. It links to many EstudiReglat entities through the
 * TitulacioEstudisReglats association. CreateTitulacio sets both values through their setters, so
 * a null nom is rejected at construction. The collection property keeps no field; each access asks
 * the RelationshipManager for the EntityCollection.
 */
namespace SYSADEXDataLayer
{
    using System;
    using System.Runtime.Serialization;
  
    

    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Titulacio")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Titulacio : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Titulacio object.
        /// </summary>
        /// <param name="idTitulacio">Initial value of the IdTitulacio property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        public static Titulacio CreateTitulacio(global::System.Guid idTitulacio, string nom)
        {
            // Assigning through the setters raises change notifications and enforces non-null Nom
            // before the object is returned.
            Titulacio titulacio = new Titulacio();
            titulacio.IdTitulacio = idTitulacio;
            titulacio.Nom = nom;
            return titulacio;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Entity key. The equality guard below makes reassigning the same Guid a no-op.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid IdTitulacio
        {
            get
            {
                return _IdTitulacio;
            }
            set
            {
                // Skips hooks and notifications when the value is unchanged. A real change on an
                // attached entity is rejected by Entity Framework.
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
        /// Required name. The false passed to SetValidValue makes null throw, while an empty string
        /// is accepted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                // No equality guard: setting the same name again still reports a change to the
                // tracker.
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
        /// The many end of TitulacioEstudisReglats. The getter returns a live EntityCollection that
        /// may be empty until loaded. It is excluded from XML and SOAP serialization but not from
        /// data-contract serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TitulacioEstudisReglats", "EstudisReglats")]
        [DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<EstudiReglat> EstudisReglats
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EstudiReglat>("SYSADEXDataModel.TitulacioEstudisReglats", "EstudisReglats");
            }
            set
            {
                // A null assignment is ignored. A non-null collection initializes the
                // relationship, as the deserializer does when rebuilding the entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EstudiReglat>("SYSADEXDataModel.TitulacioEstudisReglats", "EstudisReglats", value);
                }
            }
        }

        #endregion

    }
}
