/*
 * Defines an Entity Framework entity for the RegistreAdministrador type of the SYSADEXDataModel
 * conceptual model. It is a record keyed by a Guid IdRegistre, carrying an operation code, a
 * timestamp, attribute text, an integer result, an administrator Guid and an address, and it links
 * to one Administrador through the AdministradorRegistreAdministrador association.
 * CreateRegistreAdministrador fills every required scalar through the public setters, so
 * construction takes the same notification path as later edits. Each scalar setter runs the
 * partial Changing hook, then ReportPropertyChanging, then StructuralObject.SetValidValue, then
 * ReportPropertyChanged, then the partial Changed hook. The navigation properties keep no field of
 * their own; each access goes through the RelationshipManager.
 */
namespace SYSADEXDataLayer
{
    using System;
    using System.Runtime.Serialization;
  
    

    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="RegistreAdministrador")]
    public partial class RegistreAdministrador : global::System.Data.Objects.DataClasses.EntityObject
    {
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
            // The factory assigns through the properties rather than the backing fields, so each
            // value passes the setter's validation. A null atributs or address is rejected at
            // once, because both string properties are non-nullable.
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
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this Guid the entity key. The change tracker identifies the
        /// object by it, so it should be set before the entity is attached.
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
                // Only the key setter has this equality guard. Assigning the Guid it already holds
                // does nothing: no hooks run and no change is reported. Changing a key on an
                // attached entity is refused by Entity Framework inside ReportPropertyChanging.
                if (_IdRegistre != value)
                {
                    OnIdRegistreChanging(value);
                    // Change reporting brackets the field write so the ObjectStateManager sees the
                    // old value before the assignment and the new one after it. Moving the write
                    // outside this pair would leave the tracked state unaware of the edit.
                    ReportPropertyChanging("IdRegistre");
                    _IdRegistre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdRegistre");
                    OnIdRegistreChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is written only through the setter, and the getter reads it directly.
        /// </summary>
        private global::System.Guid _IdRegistre;
        /// <summary>
        /// Partial hooks that another part of this partial class may implement. If no part
        /// implements them, the language drops the calls entirely.
        /// </summary>
        partial void OnIdRegistreChanging(global::System.Guid value);
        partial void OnIdRegistreChanged();
    
        /// <summary>
        /// Unlike the key, this setter has no equality guard. Assigning 5 to a CodiOperacio that
        /// already holds 5 still runs both hooks and reports a change.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// Non-nullable DateTime. Since it is a struct, it always holds a value; an unset entity
        /// carries DateTime.MinValue.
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
        /// Required string column, declared with IsNullable=false.
        /// </summary>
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
                // The false argument tells SetValidValue that null is not allowed, so assigning
                // null throws instead of storing it. An empty string is still accepted.
                _Atributs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Atributs");
                OnAtributsChanged();
            }
        }
        private string _Atributs;
        partial void OnAtributsChanging(string value);
        partial void OnAtributsChanged();
    
        /// <summary>
        /// Integer result with the same unguarded notification path as CodiOperacio.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// Required Guid scalar. It is a separate member from the Administrador navigation property
        /// below, and assigning one does not touch the other inside this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// Required string. The false argument to SetValidValue makes a null assignment throw.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// Navigation to the single Administrador end of the AdministradorRegistreAdministrador
        /// association. XmlIgnore and SoapIgnore leave it out of XML and SOAP serialization, while
        /// DataMember keeps it in data-contract serialization. The IsReference=true contract on the
        /// class lets that serializer handle the cycle back to this entity.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "AdministradorRegistreAdministrador", "Administrador")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        public Administrador Administrador
        {
            get
            {
                // Returns the Value of the EntityReference. It is null when no related
                // Administrador is attached or loaded, and reading it triggers no query here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load or inspect the relationship
        /// without fetching Value. Browsable(false) hides it from designer property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Objects.DataClasses.EntityReference<Administrador> AdministradorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays. A non-null value
                // is handed to InitializeRelatedReference, the hook the deserializer uses to
                // restore the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Administrador>("SYSADEXDataModel.AdministradorRegistreAdministrador", "Administrador", value);
                }
            }
        }

        #endregion

    }
}
