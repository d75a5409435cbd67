/*
 * Holds one FitxerAdjunt row for an Entity Framework ObjectContext model: an attached file's bytes
 * with its size, content type and names, tied to one Treballador. Every scalar setter runs the
 * partial Changing hook, ReportPropertyChanging, a store through StructuralObject.SetValidValue,
 * ReportPropertyChanged and the partial Changed hook, in that order. CreateFitxerAdjunt requires
 * eight values and sets them through those setters. Descripcio is the only optional scalar.
 * FileData is the only property whose getter also goes through a StructuralObject helper,
 * GetValidValue. The Treballador link is resolved through the RelationshipManager on each access.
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
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="FitxerAdjunt")]
    public partial class FitxerAdjunt : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FitxerAdjunt object.
        /// </summary>
        /// <param name="idFitxer">Initial value of the IdFitxer property.</param>
        /// <param name="nomFitxer">Initial value of the NomFitxer property.</param>
        /// <param name="idTreballador">Initial value of the IdTreballador property.</param>
        /// <param name="dataInsercio">Initial value of the DataInsercio property.</param>
        /// <param name="fileData">Initial value of the FileData property.</param>
        /// <param name="contentType">Initial value of the ContentType property.</param>
        /// <param name="fileSize">Initial value of the FileSize property.</param>
        /// <param name="fileName">Initial value of the FileName property.</param>
        public static FitxerAdjunt CreateFitxerAdjunt(global::System.Guid idFitxer, global::System.String nomFitxer, global::System.Guid idTreballador, global::System.DateTime dataInsercio, global::System.Byte[] fileData, global::System.String contentType, global::System.Int32 fileSize, global::System.String fileName)
        {
            // The object starts detached, so the setters called next only raise change events
            // until a context tracks it.
            FitxerAdjunt fitxerAdjunt = new FitxerAdjunt();
            fitxerAdjunt.IdFitxer = idFitxer;
            // NomFitxer, ContentType and FileName are all required strings. A null in any one of
            // them makes the factory throw a ConstraintException at that line.
            fitxerAdjunt.NomFitxer = nomFitxer;
            fitxerAdjunt.IdTreballador = idTreballador;
            fitxerAdjunt.DataInsercio = dataInsercio;
            // FileData is required, so a null array throws here. FileSize, set two lines later, is
            // not derived from it: a 2048-byte array with fileSize 1000 is stored exactly as
            // given.
            fitxerAdjunt.FileData = fileData;
            fitxerAdjunt.ContentType = contentType;
            // The caller supplies the size directly. Nothing in this class fills it in from
            // FileData.Length.
            fitxerAdjunt.FileSize = fileSize;
            fitxerAdjunt.FileName = fileName;
            return fitxerAdjunt;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdFitxer
        {
            get
            {
                return _IdFitxer;
            }
            set
            {
                // Equality guard on the key. Re-assigning the current IdFitxer raises nothing,
                // while any other Guid runs the hooks and both change reports.
                if (_IdFitxer != value)
                {
                    OnIdFitxerChanging(value);
                    ReportPropertyChanging("IdFitxer");
                    _IdFitxer = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdFitxer");
                    OnIdFitxerChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, Guid.Empty until the factory or a caller sets it.
        /// </summary>
        private global::System.Guid _IdFitxer;
        partial void OnIdFitxerChanging(global::System.Guid value);
        partial void OnIdFitxerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NomFitxer
        {
            get
            {
                return _NomFitxer;
            }
            set
            {
                OnNomFitxerChanging(value);
                ReportPropertyChanging("NomFitxer");
                // The false argument rejects null with a ConstraintException. The Changing report
                // has already been raised by then, with no Changed report to follow.
                _NomFitxer = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NomFitxer");
                OnNomFitxerChanged();
            }
        }
        private global::System.String _NomFitxer;
        partial void OnNomFitxerChanging(global::System.String value);
        partial void OnNomFitxerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The true argument lets Descripcio be null, unlike every other string in this
                // class. The factory leaves it null.
                _Descripcio = StructuralObject.SetValidValue(value, true);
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
                // A required Guid stored on its own. Setting it does not change the Treballador
                // link, and setting the link does not change it here.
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
                // Whatever dataInsercio the caller passes is stored. There is no default to the
                // current time in this class.
                _DataInsercio = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] FileData
        {
            get
            {
                // Reads go through StructuralObject.GetValidValue instead of returning _FileData
                // directly. This is the only getter in this class that does so.
                return StructuralObject.GetValidValue(_FileData);
            }
            set
            {
                OnFileDataChanging(value);
                ReportPropertyChanging("FileData");
                // Rejects a null array with a ConstraintException. An array of any length is
                // accepted.
                _FileData = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileData");
                OnFileDataChanged();
            }
        }
        /// <summary>
        /// Holds the file content. It stays null until the factory or the setter assigns a non-null
        /// array.
        /// </summary>
        private global::System.Byte[] _FileData;
        partial void OnFileDataChanging(global::System.Byte[] value);
        partial void OnFileDataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContentType
        {
            get
            {
                return _ContentType;
            }
            set
            {
                OnContentTypeChanging(value);
                ReportPropertyChanging("ContentType");
                // Stored verbatim, with no check of its format beyond rejecting null.
                _ContentType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContentType");
                OnContentTypeChanged();
            }
        }
        private global::System.String _ContentType;
        partial void OnContentTypeChanging(global::System.String value);
        partial void OnContentTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FileSize
        {
            get
            {
                return _FileSize;
            }
            set
            {
                OnFileSizeChanging(value);
                ReportPropertyChanging("FileSize");
                // Any Int32 is accepted, including 0 or a negative number. It is never compared
                // with FileData.Length.
                _FileSize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FileSize");
                OnFileSizeChanged();
            }
        }
        private global::System.Int32 _FileSize;
        partial void OnFileSizeChanging(global::System.Int32 value);
        partial void OnFileSizeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                OnFileNameChanging(value);
                ReportPropertyChanging("FileName");
                // FileName and NomFitxer are separate required strings. Neither setter fills in
                // the other, so a caller must supply both.
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
                OnFileNameChanged();
            }
        }
        private global::System.String _FileName;
        partial void OnFileNameChanging(global::System.String value);
        partial void OnFileNameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorFitxerAdjunt", "Treballador")]
        public Treballador Treballador
        {
            get
            {
                // Returns the Value of the reference for role Treballador in
                // SYSADEXDataModel.TreballadorFitxerAdjunt. The result is null when no Treballador
                // is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador").Value;
            }
            // Assigning sets the reference's Value. Null clears the link, and a Treballador
            // replaces it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Treballador> TreballadorReference
        {
            get
            {
                // Returns the EntityReference itself, for Load or EntityKey work that the plain
                // Treballador property cannot do.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador");
            }
            set
            {
                // Null is ignored. A non-null reference initializes the link for this relationship
                // and role, which lets data-contract deserialization restore it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador", value);
                }
            }
        }

        #endregion
    }
}
