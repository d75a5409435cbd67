using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SYSADEXDataLayer {
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="EstudiReglat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EstudiReglat : EntityObject {
        public static EstudiReglat CreateEstudiReglat(global::System.Guid idEstudi, global::System.String nom, global::System.DateTime dataInici, global::System.Guid idTreballador, global::System.Guid idTitulacio) {
            EstudiReglat estudiReglat = new EstudiReglat();
            estudiReglat.IdEstudi = idEstudi;
            estudiReglat.Nom = nom;
            estudiReglat.DataInici = dataInici;
            estudiReglat.IdTreballador = idTreballador;
            estudiReglat.IdTitulacio = idTitulacio;
            return estudiReglat;
        }

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdEstudi {
            get {
                return _IdEstudi;
            }
            set {
                if ((_IdEstudi != value)) {
                    this.ReportPropertyChanging("IdEstudi");
                    this._IdEstudi = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdEstudi");
                }
            }
        }
        private global::System.Guid _IdEstudi;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nom {
            get {
                return _Nom;
            }
            set {
                this.ReportPropertyChanging("Nom");
                this._Nom = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DataInici {
            get {
                return _DataInici;
            }
            set {
                this.ReportPropertyChanging("DataInici");
                this._DataInici = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataInici");
            }
        }
        private global::System.DateTime _DataInici;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataFinal {
            get {
                return _DataFinal;
            }
            set {
                this.ReportPropertyChanging("DataFinal");
                this._DataFinal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataFinal");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataFinal;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Finalitzat {
            get {
                return _Finalitzat;
            }
            set {
                this.ReportPropertyChanging("Finalitzat");
                this._Finalitzat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Finalitzat");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Finalitzat;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdTreballador {
            get {
                return _IdTreballador;
            }
            set {
                this.ReportPropertyChanging("IdTreballador");
                this._IdTreballador = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTreballador");
            }
        }
        private global::System.Guid _IdTreballador;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdTitulacio {
            get {
                return _IdTitulacio;
            }
            set {
                this.ReportPropertyChanging("IdTitulacio");
                this._IdTitulacio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTitulacio");
            }
        }
        private global::System.Guid _IdTitulacio;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisReglats", "Treballador")]
        public Treballador Treballador {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Treballador> TreballadorReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.
                            InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisReglats", "Treballador", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TitulacioEstudisReglats", "Titulacio")]
        public Titulacio Titulacio {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Titulacio> TitulacioReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.
                            InitializeRelatedReference<Titulacio>("SYSADEXDataModel.TitulacioEstudisReglats", "Titulacio", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="EstudisNOReglats")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EstudisNOReglats : EntityObject {
        public static EstudisNOReglats CreateEstudisNOReglats(global::System.Guid idEstudi, global::System.String nom, global::System.DateTime dataInici, global::System.String descripcio, global::System.Guid idTreballador, global::System.Boolean finalitzat) {
            EstudisNOReglats estudisNOReglats = new EstudisNOReglats();
            estudisNOReglats.IdEstudi = idEstudi;
            estudisNOReglats.Nom = nom;
            estudisNOReglats.DataInici = dataInici;
            estudisNOReglats.Descripcio = descripcio;
            estudisNOReglats.IdTreballador = idTreballador;
            estudisNOReglats.Finalitzat = finalitzat;
            return estudisNOReglats;
        }

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid IdEstudi {
            get {
                return _IdEstudi;
            }
            set {
                if ((_IdEstudi != value)) {
                    this.ReportPropertyChanging("IdEstudi");
                    this._IdEstudi = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdEstudi");
                }
            }
        }
        private global::System.Guid _IdEstudi;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nom {
            get {
                return _Nom;
            }
            set {
                this.ReportPropertyChanging("Nom");
                this._Nom = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DataInici {
            get {
                return _DataInici;
            }
            set {
                this.ReportPropertyChanging("DataInici");
                this._DataInici = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataInici");
            }
        }
        private global::System.DateTime _DataInici;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataFinal {
            get {
                return _DataFinal;
            }
            set {
                this.ReportPropertyChanging("DataFinal");
                this._DataFinal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataFinal");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataFinal;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Descripcio {
            get {
                return _Descripcio;
            }
            set {
                this.ReportPropertyChanging("Descripcio");
                this._Descripcio = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Descripcio");
            }
        }
        private global::System.String _Descripcio;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Hores {
            get {
                return _Hores;
            }
            set {
                this.ReportPropertyChanging("Hores");
                this._Hores = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hores");
            }
        }
        private global::System.Nullable<global::System.Int32> _Hores;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdTreballador {
            get {
                return _IdTreballador;
            }
            set {
                this.ReportPropertyChanging("IdTreballador");
                this._IdTreballador = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTreballador");
            }
        }
        private global::System.Guid _IdTreballador;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Finalitzat {
            get {
                return _Finalitzat;
            }
            set {
                this.ReportPropertyChanging("Finalitzat");
                this._Finalitzat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Finalitzat");
            }
        }
        private global::System.Boolean _Finalitzat;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorEstudisNOReglats", "Treballador")]
        public Treballador Treballador {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Treballador> TreballadorReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.
                            InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorEstudisNOReglats", "Treballador", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="FitxerAdjunt")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FitxerAdjunt : EntityObject {
        public static FitxerAdjunt CreateFitxerAdjunt(global::System.Guid idFitxer, global::System.String nomFitxer, global::System.Guid idTreballador, global::System.DateTime dataInsercio, global::System.Byte[] fileData, global::System.String contentType, global::System.Int32 fileSize, global::System.String fileName) {
            FitxerAdjunt fitxerAdjunt = new FitxerAdjunt();
            fitxerAdjunt.IdFitxer = idFitxer;
            fitxerAdjunt.NomFitxer = nomFitxer;
            fitxerAdjunt.IdTreballador = idTreballador;
            fitxerAdjunt.DataInsercio = dataInsercio;
            fitxerAdjunt.FileData = fileData;
            fitxerAdjunt.ContentType = contentType;
            fitxerAdjunt.FileSize = fileSize;
            fitxerAdjunt.FileName = fileName;
            return fitxerAdjunt;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdFitxer {
            get {
                return _IdFitxer;
            }
            set {
                if ((_IdFitxer != value)) {
                    this.ReportPropertyChanging("IdFitxer");
                    this._IdFitxer = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdFitxer");
                }
            }
        }
        private global::System.Guid _IdFitxer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NomFitxer {
            get {
                return _NomFitxer;
            }
            set {
                this.ReportPropertyChanging("NomFitxer");
                this._NomFitxer = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NomFitxer");
            }
        }
        private global::System.String _NomFitxer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Descripcio {
            get {
                return _Descripcio;
            }
            set {
                this.ReportPropertyChanging("Descripcio");
                this._Descripcio = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descripcio");
            }
        }
        private global::System.String _Descripcio;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdTreballador {
            get {
                return _IdTreballador;
            }
            set {
                this.ReportPropertyChanging("IdTreballador");
                this._IdTreballador = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTreballador");
            }
        }
        private global::System.Guid _IdTreballador;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DataInsercio {
            get {
                return _DataInsercio;
            }
            set {
                this.ReportPropertyChanging("DataInsercio");
                this._DataInsercio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataInsercio");
            }
        }
        private global::System.DateTime _DataInsercio;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] FileData {
            get {
                return StructuralObject.GetValidValue(_FileData);
            }
            set {
                this.ReportPropertyChanging("FileData");
                this._FileData = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FileData");
            }
        }
        private global::System.Byte[] _FileData;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContentType {
            get {
                return _ContentType;
            }
            set {
                this.ReportPropertyChanging("ContentType");
                this._ContentType = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ContentType");
            }
        }
        private global::System.String _ContentType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FileSize {
            get {
                return _FileSize;
            }
            set {
                this.ReportPropertyChanging("FileSize");
                this._FileSize = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FileSize");
            }
        }
        private global::System.Int32 _FileSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileName {
            get {
                return _FileName;
            }
            set {
                this.ReportPropertyChanging("FileName");
                this._FileName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorFitxerAdjunt", "Treballador")]
        public Treballador Treballador {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Treballador> TreballadorReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.
                            InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorFitxerAdjunt", "Treballador", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SYSADEXDataModel", Name="Inscripcio")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Inscripcio : EntityObject {
        public static Inscripcio CreateInscripcio(global::System.Guid idInscripcio, global::System.DateTime dataInscripcio, global::System.Int32 estat, global::System.Guid idOferta, global::System.Guid idTreballador) {
            Inscripcio inscripcio = new Inscripcio();
            inscripcio.IdInscripcio = idInscripcio;
            inscripcio.DataInscripcio = dataInscripcio;
            inscripcio.Estat = estat;
            inscripcio.IdOferta = idOferta;
            inscripcio.IdTreballador = idTreballador;
            return inscripcio;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdInscripcio {
            get {
                return _IdInscripcio;
            }
            set {
                if ((_IdInscripcio != value)) {
                    this.ReportPropertyChanging("IdInscripcio");
                    this._IdInscripcio = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdInscripcio");
                }
            }
        }
        private global::System.Guid _IdInscripcio;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DataInscripcio {
            get {
                return _DataInscripcio;
            }
            set {
                this.ReportPropertyChanging("DataInscripcio");
                this._DataInscripcio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataInscripcio");
            }
        }
        private global::System.DateTime _DataInscripcio;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Estat {
            get {
                return _Estat;
            }
            set {
                this.ReportPropertyChanging("Estat");
                this._Estat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Estat");
            }
        }
        private global::System.Int32 _Estat;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataModificacio {
            get {
                return _DataModificacio;
            }
            set {
                this.ReportPropertyChanging("DataModificacio");
                this._DataModificacio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataModificacio");
            }
        }
        private global::System.Nullable<global::System.Int32> _DataModificacio;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdOferta {
            get {
                return _IdOferta;
            }
            set {
                this.ReportPropertyChanging("IdOferta");
                this._IdOferta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdOferta");
            }
        }
        private global::System.Guid _IdOferta;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IdTreballador {
            get {
                return _IdTreballador;
            }
            set {
                this.ReportPropertyChanging("IdTreballador");
                this._IdTreballador = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTreballador");
            }
        }
        private global::System.Guid _IdTreballador;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "OfertaInscripcio", "Oferta")]
        public Oferta Oferta {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Oferta> OfertaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.
                            InitializeRelatedReference<Oferta>("SYSADEXDataModel.OfertaInscripcio", "Oferta", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "TreballadorInscripcio", "Treballador")]
        public Treballador Treballador {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Treballador> TreballadorReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.
                            InitializeRelatedReference<Treballador>("SYSADEXDataModel.TreballadorInscripcio", "Treballador", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SYSADEXDataModel", "EstatInscripcioInscripcio", "EstatInscripcio")]
        public EstatInscripcio EstatInscripcio {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EstatInscripcio> EstatInscripcioReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.
                        GetRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.
                            InitializeRelatedReference<EstatInscripcio>("SYSADEXDataModel.EstatInscripcioInscripcio", "EstatInscripcio", value);
                }
            }
        }
    }
    #endregion
}
