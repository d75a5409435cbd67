/*
 * Defines the Entity Framework entity RegistreEmpresa of the SYSADEXDataModel model. It is a
 * record keyed by IdRegistre, carrying a lower-case codiOperacio integer, a timestamp, attribute
 * text, a string Resultat, an employee Guid and an optional Adress, and it links to one
 * EmpresaContacte. CreateRegistreEmpresa sets the six required scalars through their setters and
 * leaves Adress at its default, null. Every scalar setter runs the Changing hook, then change
 * reporting, SetValidValue, and finally the Changed hook, in that order. The two navigation
 * members read and write through the RelationshipManager under the association name
 * EmpresaContacteRegistreEmpresa.
 */
namespace SYSADEXDataLayer
{
    using System;
    using System.Runtime.Serialization;
  
    

    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="RegistreEmpresa")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class RegistreEmpresa : global::System.Data.Objects.DataClasses.EntityObject
    {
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
            // Unlike the other registry factories, this one takes resultat as a string, which
            // matches the string Resultat property of this entity.
            RegistreEmpresa registreEmpresa = new RegistreEmpresa();
            registreEmpresa.IdRegistre = idRegistre;
            // The property is spelled codiOperacio in lower case here, and the change-report
            // strings and partial hooks use that same spelling. The name passed to
            // ReportPropertyChanging must match the model's property name.
            registreEmpresa.codiOperacio = codiOperacio;
            registreEmpresa.Data = data;
            registreEmpresa.Atributs = atributs;
            registreEmpresa.Resultat = resultat;
            registreEmpresa.IdEmpleat = idEmpleat;
            return registreEmpresa;
        }
        #region Primitive Properties
    
        /// <summary>
        /// The Guid entity key, with IsNullable=false.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid IdRegistre
        {
            get
            {
                return _IdRegistre;
            }
            set
            {
                // The equality guard makes reassigning the current key a no-op. Any other value is
                // reported as a change, and Entity Framework rejects that once the entity is
                // attached.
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
        /// <summary>
        /// Backing field for the key, changed only through the guarded setter.
        /// </summary>
        private global::System.Guid _IdRegistre;
        /// <summary>
        /// Partial hooks for the key. They run only when the value actually differs.
        /// </summary>
        partial void OnIdRegistreChanging(global::System.Guid value);
        partial void OnIdRegistreChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int codiOperacio
        {
            get
            {
                return _codiOperacio;
            }
            // This setter has no equality guard: each assignment, even to the same number, raises
            // both notifications and both hooks.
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
        /// Required timestamp of the record.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Data
        {
            get
            {
                return _Data;
            }
            set
            {
                // The Changing hook runs before ReportPropertyChanging, so a partial
                // implementation can throw to veto the edit before the tracker records anything.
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // With false passed to SetValidValue, null raises an exception, while an empty
                // string is stored as is.
                _Atributs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Atributs");
                OnAtributsChanged();
            }
        }
        private string _Atributs;
        partial void OnAtributsChanging(string value);
        partial void OnAtributsChanged();
    
        /// <summary>
        /// Resultat here is a required string, unlike the integer Resultat of the other registry
        /// entities.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // Null is rejected by SetValidValue because the second argument is false.
                _Resultat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Resultat");
                OnResultatChanged();
            }
        }
        private string _Resultat;
        partial void OnResultatChanging(string value);
        partial void OnResultatChanged();
    
        /// <summary>
        /// Required Guid. It has no navigation property of its own in this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// The only nullable scalar of this entity. Declared with IsNullable=true, it accepts null,
        /// and the factory does not set it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // The true argument lets SetValidValue accept null, so clearing the address is a
                // valid assignment.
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
        /// Single-valued navigation to EmpresaContacte. It is excluded from XML and SOAP
        /// serialization but kept for data-contract serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EmpresaContacteRegistreEmpresa", "EmpresaContacte")]
        [DataMember()]
        public EmpresaContacte EmpresaContacte
        {
            get
            {
                // Yields null when the related contact is neither loaded nor attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte").Value = value;
            }
        }
        /// <summary>
        /// The raw EntityReference, used for explicit loading or for reading the relationship
        /// without its Value. It is hidden from designers.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Objects.DataClasses.EntityReference<EmpresaContacte> EmpresaContacteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte");
            }
            set
            {
                // Null assignments are dropped silently. A non-null reference initializes the
                // relationship, as happens during deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmpresaContacte>("SYSADEXDataModel.EmpresaContacteRegistreEmpresa", "EmpresaContacte", value);
                }
            }
        }

        #endregion

    }
}
