// Assembly header of the data layer: marks the assembly as holding EDM types and declares the
// relationships that the navigation properties of the designer classes name, so that EF4 can load
// the classes of SYSADEXDataModel (and of the older TreballadorsModel in TreballadorEntities.Designer.cs) by attribute.
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "AdministradorRegistreAdministrador", "Administrador", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Administrador), "RegistreAdministradors", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.RegistreAdministrador), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "CategoriaOferta", "Categories", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Categoria), "Oferta", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Oferta), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "EmpresaContacteRegistreEmpresa", "EmpresaContacte", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.EmpresaContacte), "RegistreEmpreses", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.RegistreEmpresa), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "EmpresaEmpresaContacte", "Empresa", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Empresa), "EmpresaContacte", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.EmpresaContacte), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "EmpresaOferta", "Empresa", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Empresa), "Oferta", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Oferta), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "EstatInscripcioInscripcio", "EstatInscripcio", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.EstatInscripcio), "Inscripcions", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Inscripcio), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "EstatOfertaOferta", "EstatOferta", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.EstatOferta), "Ofertes", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Oferta), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "MunicipiEmpresa", "Municipi", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Municipi), "Empreses", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Empresa), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "MunicipiOferta", "Municipi", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Municipi), "Ofertes", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Oferta), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "OfertaActuacionsOfertes", "Oferta", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Oferta), "ActuacionsOfertes", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.ActuacioOfertes), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "OfertaInscripcio", "Oferta", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Oferta), "Inscripcions", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Inscripcio), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "PoblacioTreballador", "Municipi", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Municipi), "Treballadors", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Treballador), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "ProvinciaEmpresa", "Provincia", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Provincia), "Empresa", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Empresa), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "ProvinciaMunicipi", "Provincia", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Provincia), "Municipis", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Municipi), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "ProvinciaOferta", "Provincia", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Provincia), "Ofertes", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Oferta), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "ProvinciaTreballador", "Provincia", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Provincia), "Treballadors", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Treballador), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "TitulacioEstudisReglats", "Titulacio", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Titulacio), "EstudisReglats", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.EstudiReglat), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "TreballadorEstudisNOReglats", "Treballador", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Treballador), "EstudisNOReglats", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.EstudisNOReglats), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "TreballadorEstudisReglats", "Treballador", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Treballador), "EstudisReglats", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.EstudiReglat), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "TreballadorFitxerAdjunt", "Treballador", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Treballador), "FitxerAdjunts", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.FitxerAdjunt), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "TreballadorInscripcio", "Treballador", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Treballador), "Inscripcions", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Inscripcio), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "TreballadorRegistreTreballador", "Treballador", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Treballador), "RegistreTreballadors", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.RegistreTreballador), true)]
[assembly: EdmRelationshipAttribute("SYSADEXDataModel", "TreballadorTreballsAnteriors", "Treballador", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Treballador), "TreballsAnteriors", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.TreballsAnteriors), true)]

// The older model in TreballadorEntities.Designer.cs (EDM namespace TreballadorsModel).
[assembly: EdmRelationshipAttribute("TreballadorsModel", "FK_Ofertes_Empreses", "Empreses", RelationshipMultiplicity.One, typeof(SYSADEXDataLayer.Empreses), "Ofertes", RelationshipMultiplicity.Many, typeof(SYSADEXDataLayer.Ofertes))]
