/*
 * Defines the Entity Framework entity RegistreTreballador of the SYSADEXDataModel model. It is a
 * record keyed by IdRegistre, holding a worker Guid, a timestamp, an integer operation code, an
 * integer result, and two optional strings, Atributs and Address, and it links to one Treballador.
 * The factory takes only the five non-string required values, so both nullable strings start as
 * null. Each scalar setter runs the Changing hook, then change reporting around SetValidValue,
 * then the Changed hook. The navigation members go through the RelationshipManager under
 * TreballadorRegistreTreballador.
 */
namespace SYSADEXDataLayer
{
    using System;
    using System.Runtime.Serialization;
  
    

    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="RegistreTreballador")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class RegistreTreballador : global::System.Data.Objects.DataClasses.EntityObject
    {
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
            // Every argument is a value type, so nothing this factory assigns can fail the null
            // checks. Atributs and Address stay null until set later.
            RegistreTreballador registreTreballador = new RegistreTreballador();
            registreTreballador.IdRegistre = idRegistre;
            registreTreballador.IdTreballador = idTreballador;
            registreTreballador.Data = data;
            registreTreballador.CodiOperacio = codiOperacio;
            registreTreballador.Resultat = resultat;
            return registreTreballador;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Guid entity key, non-nullable.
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
                // Assigning the key its current value skips the hooks and the change reports. A
                // different value on an attached entity is refused by Entity Framework.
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
        /// Backing field for the key. A new instance holds Guid.Empty until the factory or a caller
        /// sets it.
        /// </summary>
        private global::System.Guid _IdRegistre;
        partial void OnIdRegistreChanging(global::System.Guid value);
        partial void OnIdRegistreChanged();
    
        /// <summary>
        /// Required worker identifier, stored as a plain Guid alongside the Treballador navigation
        /// property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid IdTreballador
        {
            get
            {
                return _IdTreballador;
            }
            set
            {
                // There is no equality guard here, so even an unchanged Guid raises change
                // notifications.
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
        /// Required timestamp, passed to the factory.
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
        /// Required integer code. Any int value passes SetValidValue.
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
        /// Nullable here, whereas the same-named property is required in RegistreAdministrador and
        /// RegistreEmpresa.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The true argument allows null, so clearing Atributs does not throw.
                _Atributs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Atributs");
                OnAtributsChanged();
            }
        }
        private string _Atributs;
        partial void OnAtributsChanging(string value);
        partial void OnAtributsChanged();
    
        /// <summary>
        /// Required integer result, set by the factory.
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
        /// Optional address. Declared with IsNullable=true, it may stay null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // SetValidValue is called with true, so a null address is stored without error.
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
        /// Navigation to the single Treballador end. It is skipped by XML and SOAP serializers but
        /// included by the data-contract serializer.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorRegistreTreballador", "Treballador")]
        [DataMember()]
        public Treballador Treballador
        {
            get
            {
                // Gives the related Treballador, or null while it is not loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference wrapper, hidden from designers. It offers Load and relationship
        /// inspection without dereferencing Value.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Objects.DataClasses.EntityReference<Treballador> TreballadorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador");
            }
            set
            {
                // Only non-null references are used to initialize the relationship. A null
                // assignment leaves the current one in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "Treballador", value);
                }
            }
        }

        #endregion

    }
}
