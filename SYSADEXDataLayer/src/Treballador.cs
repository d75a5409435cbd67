#pragma warning disable 1591

namespace SYSADEXDataLayer
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Treballador")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Treballador : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Treballador object.
        /// </summary>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="cognom1">Initial value of the Cognom1 property.</param>
        /// <param name="nif">Initial value of the Nif property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="codiMunicipi">Initial value of the CodiMunicipi property.</param>
        /// <param name="codiProvincia">Initial value of the CodiProvincia property.</param>
        /// <param name="actiu">Initial value of the Actiu property.</param>
        /// <param name="activat">Initial value of the Activat property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="dataNaixement">Initial value of the DataNaixement property.</param>
        /// <param name="dataAlta">Initial value of the DataAlta property.</param>
        /// <param name="directoriPublic">Initial value of the DirectoriPublic property.</param>
        public static Treballador CreateTreballador(global::System.Guid idTreballador, global::System.String nom, global::System.String cognom1, global::System.String nif, global::System.String email, global::System.Int32 codiMunicipi, global::System.Int32 codiProvincia, global::System.Boolean actiu, global::System.Boolean activat, global::System.String password, global::System.DateTimeOffset dataNaixement, global::System.DateTime dataAlta, global::System.Boolean directoriPublic)
        {
            // The new instance is not attached to any ObjectContext, so the setter calls below
            // only raise property-change notifications. Nothing is tracked as modified until the
            // object is added or attached.
            Treballador treballador = new Treballador();
            // The key is assigned first. On a fresh instance the key is still Guid.Empty, so any
            // other Guid passes the inequality check in the IdTreballador setter and is stored.
            // Passing Guid.Empty leaves the field as it is and raises no events.
            treballador.IdTreballador = idTreballador;
            // Nom, Cognom1, Nif, Email and Password use setters that call SetValidValue with
            // isNullable false. A null argument for any of them throws ConstraintException at its
            // assignment, and the partly filled object never reaches the caller.
            treballador.Nom = nom;
            treballador.Cognom1 = cognom1;
            treballador.Nif = nif;
            treballador.Email = email;       
            // CodiMunicipi and CodiProvincia are stored as plain integers. Their setters do not
            // touch the Municipi or Provincia navigation properties.
            treballador.CodiMunicipi = codiMunicipi;
            treballador.CodiProvincia = codiProvincia;
            // Actiu, Activat and DirectoriPublic are non-nullable booleans with no defaults in the
            // factory, so each caller chooses their starting values explicitly.
            treballador.Actiu = actiu;
            treballador.Activat = activat;
            treballador.Password = password;
            // DataNaixement is a DateTimeOffset and keeps the offset it is given. DataAlta on the
            // next line is a DateTime with no offset. Neither value is converted on the way in.
            treballador.DataNaixement = dataNaixement;
            treballador.DataAlta = dataAlta;
            treballador.DirectoriPublic = directoriPublic;
            // Cognom2, Telefon, Mobil, Adreca and CP are not parameters. They are the nullable
            // columns, so they stay null on the returned object until set separately.
            return treballador;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid IdTreballador
        {
            // Returns the backing field directly. An instance made with new rather than the
            // factory reads Guid.Empty here until a key is assigned.
            get
            {
                return _IdTreballador;
            }
            set
            {
                // Of all the Treballador setters, only this key setter compares before reporting,
                // so reassigning the current Guid is a no-op. On a tracked entity this matters:
                // the state manager does not accept modification of a key member, so even
                // reporting an unchanged key would fail.
                if (_IdTreballador != value)
                {
                    // The hook sees the incoming value before anything is stored. An
                    // implementation in another part of this partial class can inspect the value
                    // or throw to stop the change. With no implementing part, the compiler removes
                    // the call.
                    OnIdTreballadorChanging(value);
                    // This call must come before the field is written, because it is where the
                    // tracker captures the original value. Swapping it with the assignment would
                    // capture the new value as the original.
                    ReportPropertyChanging("IdTreballador");
                    // For a Guid there is no null to reject, so SetValidValue returns the value
                    // unchanged.
                    _IdTreballador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Raised only after the field holds the new value, so PropertyChanged
                    // listeners and the tracker read the updated key.
                    ReportPropertyChanged("IdTreballador");
                    // The Changed hook runs last, after the tracker has been notified, so code in
                    // it sees the entity in its final state for this assignment.
                    OnIdTreballadorChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key. Within this class, only the factory and the
        /// IdTreballador setter write it.
        /// </summary>
        private global::System.Guid _IdTreballador;
        /// <summary>
        /// Partial hook declarations. Without an implementing part, the calls to them in the setter
        /// compile to nothing.
        /// </summary>
        partial void OnIdTreballadorChanging(global::System.Guid value);
        partial void OnIdTreballadorChanged();
    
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
                // Unlike the key, Nom has no equality guard. Every assignment is reported to the
                // tracker, even one that repeats the current string.
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                // With isNullable false, SetValidValue throws ConstraintException on null. It runs
                // after ReportPropertyChanging, so a rejected null has already been announced as
                // changing, while the field keeps its previous value.
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        /// <summary>
        /// Holds the last value accepted by the setter. It is null only on an instance made with
        /// new whose Nom was never assigned.
        /// </summary>
        private global::System.String _Nom;
        partial void OnNomChanging(global::System.String value);
        partial void OnNomChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cognom1
        {
            get
            {
                return _Cognom1;
            }
            set
            {
                // Uses the same required-string pattern as Nom. An empty string is accepted,
                // because SetValidValue rejects only null.
                OnCognom1Changing(value);
                ReportPropertyChanging("Cognom1");
                _Cognom1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cognom1");
                OnCognom1Changed();
            }
        }
        private global::System.String _Cognom1;
        partial void OnCognom1Changing(global::System.String value);
        partial void OnCognom1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return _Cognom2;
            }
            set
            {
                OnCognom2Changing(value);
                ReportPropertyChanging("Cognom2");
                // isNullable true: null is stored as is and maps to a NULL column value. Cognom1,
                // by contrast, throws on null.
                _Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom2");
                OnCognom2Changed();
            }
        }
        private global::System.String _Cognom2;
        partial void OnCognom2Changing(global::System.String value);
        partial void OnCognom2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nif
        {
            get
            {
                return _Nif;
            }
            set
            {
                OnNifChanging(value);
                ReportPropertyChanging("Nif");
                // Only the null check applies. The setter does no format, length or uniqueness
                // checking on Nif.
                _Nif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nif");
                OnNifChanged();
            }
        }
        private global::System.String _Nif;
        partial void OnNifChanging(global::System.String value);
        partial void OnNifChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                // Email is stored exactly as passed. The setter does no trimming, case folding or
                // format check.
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Telefon
        {
            get
            {
                return _Telefon;
            }
            set
            {
                // Telefon, like Mobil and Adreca below, is optional. The factory never sets it, so
                // a new Treballador holds null here until assigned.
                OnTelefonChanging(value);
                ReportPropertyChanging("Telefon");
                // isNullable true lets null through unchanged. Assigning null clears a previously
                // stored number and is reported like any other change.
                _Telefon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefon");
                OnTelefonChanged();
            }
        }
        private global::System.String _Telefon;
        partial void OnTelefonChanging(global::System.String value);
        partial void OnTelefonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Mobil
        {
            get
            {
                return _Mobil;
            }
            set
            {
                OnMobilChanging(value);
                ReportPropertyChanging("Mobil");
                // Uses the same optional-string handling as Telefon, with its own backing field
                // and hooks.
                _Mobil = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobil");
                OnMobilChanged();
            }
        }
        private global::System.String _Mobil;
        partial void OnMobilChanging(global::System.String value);
        partial void OnMobilChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Adreca
        {
            get
            {
                return _Adreca;
            }
            set
            {
                OnAdrecaChanging(value);
                ReportPropertyChanging("Adreca");
                // Uses the same optional-string handling as Telefon. The setter keeps null as is
                // rather than turning it into an empty string.
                _Adreca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Adreca");
                OnAdrecaChanged();
            }
        }
        private global::System.String _Adreca;
        partial void OnAdrecaChanging(global::System.String value);
        partial void OnAdrecaChanged();
    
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
                // Int32 values pass SetValidValue unchanged. The setter applies no range, so zero
                // and negative numbers are stored as given.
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
                // Same handling as CodiMunicipi: a required integer with no range check.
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
                // CP is held as a nullable string, not a number like CodiMunicipi. The factory
                // leaves it null.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                OnActiuChanging(value);
                ReportPropertyChanging("Actiu");
                // Booleans cannot be null, so SetValidValue simply returns the value. The change
                // is still reported on every assignment.
                _Actiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Actiu");
                OnActiuChanged();
            }
        }
        private global::System.Boolean _Actiu;
        partial void OnActiuChanging(global::System.Boolean value);
        partial void OnActiuChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Activat
        {
            get
            {
                return _Activat;
            }
            set
            {
                // Activat is a separate flag from Actiu. Neither setter reads or updates the
                // other, so each must be changed on its own.
                OnActivatChanging(value);
                ReportPropertyChanging("Activat");
                _Activat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Activat");
                OnActivatChanged();
            }
        }
        private global::System.Boolean _Activat;
        partial void OnActivatChanging(global::System.Boolean value);
        partial void OnActivatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                // Password rejects only null. The setter applies no transformation, so the value
                // is tracked and saved in exactly the form the caller passes.
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private global::System.String _Password;
        partial void OnPasswordChanging(global::System.String value);
        partial void OnPasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTimeOffset DataNaixement
        {
            get
            {
                return _DataNaixement;
            }
            set
            {
                OnDataNaixementChanging(value);
                ReportPropertyChanging("DataNaixement");
                // DateTimeOffset is a struct, so there is no null case. An instance made with new
                // that never assigns this property holds default(DateTimeOffset).
                _DataNaixement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataNaixement");
                OnDataNaixementChanged();
            }
        }
        private global::System.DateTimeOffset _DataNaixement;
        partial void OnDataNaixementChanging(global::System.DateTimeOffset value);
        partial void OnDataNaixementChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DataAlta
        {
            get
            {
                return _DataAlta;
            }
            set
            {
                OnDataAltaChanging(value);
                ReportPropertyChanging("DataAlta");
                // The DateTime Kind is not normalized. A Local, Utc or Unspecified value is kept
                // as given.
                _DataAlta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAlta");
                OnDataAltaChanged();
            }
        }
        private global::System.DateTime _DataAlta;
        partial void OnDataAltaChanging(global::System.DateTime value);
        partial void OnDataAltaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DirectoriPublic
        {
            get
            {
                return _DirectoriPublic;
            }
            set
            {
                OnDirectoriPublicChanging(value);
                ReportPropertyChanging("DirectoriPublic");
                // Same value-type path as Actiu. Every assignment is reported, including one that
                // repeats the current value.
                _DirectoriPublic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DirectoriPublic");
                OnDirectoriPublicChanged();
            }
        }
        private global::System.Boolean _DirectoriPublic;
        partial void OnDirectoriPublicChanging(global::System.Boolean value);
        partial void OnDirectoriPublicChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "ProvinciaTreballador", "Provincia")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Provincia Provincia
        {
            get
            {
                // The association name "SYSADEXDataModel.ProvinciaTreballador" and the role
                // "Provincia" must match the conceptual model exactly. A mismatch throws at
                // runtime, not at compile time. Reading Value gives null when the reference is not
                // loaded or not set; it does not load the related row by itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia").Value;
            }
            // Assigning an entity replaces the current related Provincia, and assigning null
            // removes the relationship. The getter and setter each fetch the same EntityReference
            // by identical name and role strings.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Provincia> ProvinciaReference
        {
            get
            {
                // Returns the EntityReference itself without reading Value. Through it a caller
                // can use Load, check IsLoaded, or read EntityKey to see which row the reference
                // points to.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia");
            }
            set
            {
                // A null assignment is ignored, leaving the existing reference in place. A
                // non-null reference goes to InitializeRelatedReference, which lets a reference
                // built elsewhere, such as one restored by DataContract deserialization through
                // the DataMember attribute, become this entity's reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Provincia>("SYSADEXDataModel.ProvinciaTreballador", "Provincia", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "PoblacioTreballador", "Municipi")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Municipi Municipi
        {
            get
            {
                // The association is named PoblacioTreballador even though the property is
                // Municipi. That same string must stay identical here, in the setter and in
                // MunicipiReference, or they will address different ends.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Municipi> MunicipiReference
        {
            get
            {
                // Gives access to the EntityReference so callers can Load the related Municipi or
                // read its EntityKey without changing Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi");
            }
            set
            {
                // Skipping null keeps the reference the RelationshipManager already holds. A
                // non-null reference is registered under the same association name and role that
                // the getter uses.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipi>("SYSADEXDataModel.PoblacioTreballador", "Municipi", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorTreballsAnteriors", "TreballsAnteriors")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TreballsAnteriors> TreballsAnteriors
        {
            get
            {
                // Returns the live EntityCollection for this worker's TreballsAnteriors, not a
                // copy. Adding an item sets that item's Treballador reference through relationship
                // fix-up, and removing it clears that reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TreballsAnteriors>("SYSADEXDataModel.TreballadorTreballsAnteriors", "TreballsAnteriors");
            }
            set
            {
                // Null is skipped so the collection already owned by the RelationshipManager is
                // kept. A non-null collection is handed to InitializeRelatedCollection under the
                // same association name and role as the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TreballsAnteriors>("SYSADEXDataModel.TreballadorTreballsAnteriors", "TreballsAnteriors", value);
                }
            }   
        }  

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorFitxerAdjunt", "FitxerAdjunts")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<FitxerAdjunt> FitxerAdjunts
        {
            get
            {
                // GetRelatedCollection returns a collection object rather than null, so with no
                // related rows the caller gets an empty collection to enumerate or add to.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FitxerAdjunt>("SYSADEXDataModel.TreballadorFitxerAdjunt", "FitxerAdjunts");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FitxerAdjunt>("SYSADEXDataModel.TreballadorFitxerAdjunt", "FitxerAdjunts", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorInscripcio", "Inscripcions")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Inscripcio> Inscripcio
        {
            get
            {
                // The property is named Inscripcio but the role passed is Inscripcions. The
                // RelationshipManager matches the role string, not the property name, so this
                // string must stay equal to the one in the setter.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Inscripcio>("SYSADEXDataModel.TreballadorInscripcio", "Inscripcions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Inscripcio>("SYSADEXDataModel.TreballadorInscripcio", "Inscripcions", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisNOReglats", "EstudisNOReglats")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<EstudisNOReglats> EstudisNOReglats
        {
            get
            {
                // Uses the TreballadorEstudisNOReglats association with a role that matches the
                // property name. The generic argument must be the entity type the model assigns to
                // that role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EstudisNOReglats>("SYSADEXDataModel.TreballadorEstudisNOReglats", "EstudisNOReglats");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EstudisNOReglats>("SYSADEXDataModel.TreballadorEstudisNOReglats", "EstudisNOReglats", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisReglats", "EstudisReglats")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<EstudiReglat> EstudisReglats
        {
            get
            {
                // The element type is EstudiReglat, singular, while the property and role are
                // plural. The generic argument names the entity type, and the string names the
                // role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EstudiReglat>("SYSADEXDataModel.TreballadorEstudisReglats", "EstudisReglats");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EstudiReglat>("SYSADEXDataModel.TreballadorEstudisReglats", "EstudisReglats", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorRegistreTreballador", "RegistreTreballadors")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<RegistreTreballador> RegistreTreballadors
        {
            get
            {
                // Same collection pattern as the others: the live related collection for the
                // TreballadorRegistreTreballador association, with RegistreTreballadors as the
                // role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RegistreTreballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "RegistreTreballadors");
            }
            set
            {
                // Null is ignored, and a non-null collection is registered with the same
                // association and role strings as the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RegistreTreballador>("SYSADEXDataModel.TreballadorRegistreTreballador", "RegistreTreballadors", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="TreballsAnteriors")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TreballsAnteriors : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TreballsAnteriors object.
        /// </summary>
        /// <param name="idTreball">Initial value of the IdTreball property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="dataInici">Initial value of the DataInici property.</param>
        /// <param name="dataFinal">Initial value of the DataFinal property.</param>
        /// <param name="descripcio">Initial value of the Descripcio property.</param>
        /// <param name="perACarrec">Initial value of the PerACarrec property.</param>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        public static TreballsAnteriors CreateTreballsAnteriors(global::System.Guid idTreball, global::System.String nom, global::System.DateTime dataInici, global::System.DateTime dataFinal, global::System.String descripcio, global::System.Int32 perACarrec, global::System.Guid idTreballador)
        {
            // The required values are assigned in parameter order. A null Nom or Descripcio throws
            // ConstraintException at its assignment, so the object is never returned.
            TreballsAnteriors treballsAnteriors = new TreballsAnteriors();
            // On a new instance the key setter compares against Guid.Empty. Passing Guid.Empty
            // therefore leaves the key unset without raising events.
            treballsAnteriors.IdTreball = idTreball;
            treballsAnteriors.Nom = nom;
            // DataInici and DataFinal are both required. Their setters do not compare them, so a
            // DataFinal earlier than DataInici is stored as given.
            treballsAnteriors.DataInici = dataInici;
            treballsAnteriors.DataFinal = dataFinal;
            treballsAnteriors.Descripcio = descripcio;
            // PerACarrec is an Int32, and its setter applies no range.
            treballsAnteriors.PerACarrec = perACarrec;
            // IdTreballador is an ordinary scalar here. Its setter does not read or write the
            // Treballador navigation property, and it does not check the Guid against any existing
            // worker.
            treballsAnteriors.IdTreballador = idTreballador;
            return treballsAnteriors;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid IdTreball
        {
            get
            {
                return _IdTreball;
            }
            set
            {
                // This is the same guard as in Treballador.IdTreballador: only a different Guid is
                // reported, so reassigning the current key of a tracked entity does nothing.
                if (_IdTreball != value)
                {
                    OnIdTreballChanging(value);
                    ReportPropertyChanging("IdTreball");
                    _IdTreball = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdTreball");
                    OnIdTreballChanged();
                }
            }
        }
        private global::System.Guid _IdTreball;
        partial void OnIdTreballChanging(global::System.Guid value);
        partial void OnIdTreballChanged();
    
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
                // This Nom shares the name of Treballador.Nom but is a separate column of this
                // entity, with its own backing field and hooks. It also rejects null.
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
                // A DateTime value type passes through SetValidValue unchanged. The Kind is not
                // normalized.
                _DataInici = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DataFinal
        {
            get
            {
                return _DataFinal;
            }
            set
            {
                OnDataFinalChanging(value);
                ReportPropertyChanging("DataFinal");
                // Handled like DataInici. No relation to DataInici is checked here.
                _DataFinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataFinal");
                OnDataFinalChanged();
            }
        }
        private global::System.DateTime _DataFinal;
        partial void OnDataFinalChanging(global::System.DateTime value);
        partial void OnDataFinalChanged();
    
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
                // Descripcio is required, so null throws ConstraintException while an empty string
                // is accepted.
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
        public global::System.Int32 PerACarrec
        {
            get
            {
                return _PerACarrec;
            }
            set
            {
                OnPerACarrecChanging(value);
                ReportPropertyChanging("PerACarrec");
                // Value type with no null case. Every assignment is reported, including one that
                // repeats the current value.
                _PerACarrec = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PerACarrec");
                OnPerACarrecChanged();
            }
        }
        private global::System.Int32 _PerACarrec;
        partial void OnPerACarrecChanging(global::System.Int32 value);
        partial void OnPerACarrecChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid IdTreballador
        {
            get
            {
                return _IdTreballador;
            }
            set
            {
                // Unlike IdTreball, this Guid is not the key and has no equality guard. Every
                // assignment is reported, including one that repeats the current value.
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

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorTreballsAnteriors", "Treballador")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Treballador Treballador
        {
            get
            {
                // Reads the single-valued end of TreballadorTreballsAnteriors. It is the inverse
                // of Treballador.TreballsAnteriors: both use the same association name, with
                // opposite roles.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador").Value;
            }
            // Assigning a Treballador adds this item to that worker's TreballsAnteriors collection
            // through relationship fix-up and takes it out of any previous worker's collection.
            // Assigning null detaches it from its current worker.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador").Value = value;
            }
        } 

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Treballador> TreballadorReference
        {
            get
            {
                // Returns the EntityReference so callers can Load the worker, check IsLoaded, or
                // read EntityKey without reading Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador");
            }
            set
            {
                // A null assignment is ignored, so the RelationshipManager keeps its own
                // reference. A non-null reference is registered with the same association name and
                // role as the Treballador property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorTreballsAnteriors", "Treballador", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
