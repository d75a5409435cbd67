-- Schema of the SYSADEX database for PostgreSQL 15, written from the model in SYSADEXDataModel.ssdl.
-- Tables are named after the entity sets and columns after the properties, unquoted, so PostgreSQL
-- folds them to lower case and both EF's SQL and the raw SQL of the link layer meet the same names.
-- The one exception: Ofertes.IdCategoria holds Oferta.CodiCategoria (the name the raw SQL uses).

-- T-SQL forms used by the raw SQL of Bids.getBids and Employee.getEmployees:
-- '%' + @p + '%' (string concatenation) and DirectoriPublic = @DirectoriPublic bound to 1.
CREATE FUNCTION tsql_text_concat(a text, b text) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT a || b';
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_text_concat);

-- SQL Server's default collation ignores case in the keyword searches (LIKE) of that raw SQL; the
-- searched columns (offer names; names and descriptions of studies and previous jobs) are citext.
CREATE EXTENSION IF NOT EXISTS citext;

CREATE FUNCTION tsql_bool_eq_int(a boolean, b integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT a = (b <> 0)';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bool_eq_int);

CREATE TABLE Treballadors (
    IdTreballador uuid PRIMARY KEY,
    Nom text NOT NULL,
    Cognom1 text NOT NULL,
    Cognom2 text,
    Nif text NOT NULL,
    Email text NOT NULL,
    Telefon text,
    Mobil text,
    Adreca text,
    CodiMunicipi integer NOT NULL,
    CodiProvincia integer NOT NULL,
    CP text,
    Actiu boolean NOT NULL,
    Activat boolean NOT NULL,
    Password text NOT NULL,
    DataNaixement timestamptz NOT NULL,
    DataAlta timestamp NOT NULL,
    DirectoriPublic boolean NOT NULL
);

CREATE TABLE Provincies (
    Codi integer PRIMARY KEY,
    Nom text NOT NULL
);

CREATE TABLE Municipis (
    Codi integer PRIMARY KEY,
    Nom text NOT NULL,
    CodiProvincia integer NOT NULL,
    CP text
);

CREATE TABLE TreballsAnteriors (
    IdTreball uuid PRIMARY KEY,
    Nom citext NOT NULL,
    DataInici timestamp NOT NULL,
    DataFinal timestamp NOT NULL,
    Descripcio citext NOT NULL,
    PerACarrec integer NOT NULL,
    IdTreballador uuid NOT NULL
);

CREATE TABLE Empreses (
    IdEmpresa uuid PRIMARY KEY,
    Nom text NOT NULL,
    Nif text NOT NULL,
    Adreca text NOT NULL,
    CodiMunicipi integer NOT NULL,
    CodiProvincia integer NOT NULL,
    Email text NOT NULL,
    Telefon text NOT NULL,
    Fax text NOT NULL,
    Mobil text NOT NULL,
    DataCreacio timestamp NOT NULL,
    NumTreballadors integer NOT NULL,
    Descripcio text NOT NULL,
    DataAlta timestamp NOT NULL,
    Actiu boolean NOT NULL,
    Activat boolean NOT NULL,
    CP text NOT NULL
);

CREATE TABLE EmpresaContactes (
    IdEmpleat uuid PRIMARY KEY,
    Nom text NOT NULL,
    Cognom1 text NOT NULL,
    Cognom2 text NOT NULL,
    Telefon text NOT NULL,
    Email text NOT NULL,
    Password text NOT NULL,
    IdEmpresa uuid NOT NULL,
    Actiu boolean NOT NULL,
    Activat boolean NOT NULL
);

CREATE TABLE FitxersAdjunts (
    IdFitxer uuid PRIMARY KEY,
    NomFitxer text NOT NULL,
    Descripcio text,
    IdTreballador uuid NOT NULL,
    DataInsercio timestamp NOT NULL,
    FileData bytea NOT NULL,
    ContentType text NOT NULL,
    FileSize integer NOT NULL,
    FileName text NOT NULL
);

CREATE TABLE Administradors (
    IdAdministrador uuid PRIMARY KEY,
    Nom text NOT NULL,
    Cognom1 text NOT NULL,
    Cognom2 text NOT NULL,
    Telefon text NOT NULL,
    Mobil text NOT NULL,
    Email text NOT NULL,
    Password text NOT NULL,
    Actiu boolean NOT NULL
);

CREATE TABLE Ofertes (
    IdOferta uuid PRIMARY KEY,
    Nom citext NOT NULL,
    Descripcio text NOT NULL,
    RequisitsMinims text NOT NULL,
    RequisitsDesitjats text NOT NULL,
    SalariMinim text NOT NULL,
    SalariMaxim text NOT NULL,
    DataInsercio timestamp NOT NULL,
    IdCategoria integer NOT NULL,
    IdEmpresa uuid NOT NULL,
    CodiProvincia integer NOT NULL,
    CodiMunicipi integer NOT NULL,
    Vacants integer NOT NULL,
    CodiEstat integer NOT NULL
);

CREATE TABLE Inscripcions (
    IdInscripcio uuid PRIMARY KEY,
    DataInscripcio timestamp NOT NULL,
    Estat integer NOT NULL,
    DataModificacio integer,
    IdOferta uuid NOT NULL,
    IdTreballador uuid NOT NULL
);

CREATE TABLE RegistreAdministradors (
    IdRegistre uuid PRIMARY KEY,
    CodiOperacio integer NOT NULL,
    Data timestamp NOT NULL,
    Atributs text NOT NULL,
    Resultat integer NOT NULL,
    IdAdministrador uuid NOT NULL,
    Address text NOT NULL
);

CREATE TABLE RegistreEmpreses (
    IdRegistre uuid PRIMARY KEY,
    codiOperacio integer NOT NULL,
    Data timestamp NOT NULL,
    Atributs text NOT NULL,
    Resultat text NOT NULL,
    IdEmpleat uuid NOT NULL,
    Adress text
);

CREATE TABLE EstudisNOReglats (
    IdEstudi uuid PRIMARY KEY,
    Nom citext NOT NULL,
    DataInici timestamp NOT NULL,
    DataFinal timestamp,
    Descripcio citext NOT NULL,
    Hores integer,
    IdTreballador uuid NOT NULL,
    Finalitzat boolean NOT NULL
);

CREATE TABLE EstudisReglats (
    IdEstudi uuid PRIMARY KEY,
    Nom citext NOT NULL,
    DataInici timestamp NOT NULL,
    DataFinal timestamp,
    Finalitzat boolean,
    IdTreballador uuid NOT NULL,
    IdTitulacio uuid NOT NULL
);

CREATE TABLE Categories (
    Codi integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    Ordre integer NOT NULL,
    Nom text NOT NULL
);

CREATE TABLE Titulacions (
    IdTitulacio uuid PRIMARY KEY,
    Nom text NOT NULL
);

CREATE TABLE EstatOfertes (
    Codi integer PRIMARY KEY,
    Nom text NOT NULL
);

CREATE TABLE ActuacionsOfertes (
    IdActuacio uuid PRIMARY KEY,
    Data text NOT NULL,
    IdUsuari text NOT NULL,
    IdOferta uuid NOT NULL
);

CREATE TABLE EstatInscripcions (
    Codi integer PRIMARY KEY,
    Nom text NOT NULL
);

CREATE TABLE RegistreTreballadors (
    IdRegistre uuid PRIMARY KEY,
    IdTreballador uuid NOT NULL,
    Data timestamp NOT NULL,
    CodiOperacio integer NOT NULL,
    Atributs text,
    Resultat integer NOT NULL,
    Address text
);

-- Foreign keys as the model's associations, without cascade: the database refuses to delete a
-- referenced row. RegistreAdministradors.IdAdministrador has none: the first-run admin login
-- (Admin/Login.aspx.cs) logs a row for an administrator that does not exist.
ALTER TABLE Ofertes ADD CONSTRAINT FK_CategoriaOferta FOREIGN KEY (IdCategoria) REFERENCES Categories (Codi);
ALTER TABLE RegistreEmpreses ADD CONSTRAINT FK_EmpresaContacteRegistreEmpresa FOREIGN KEY (IdEmpleat) REFERENCES EmpresaContactes (IdEmpleat);
ALTER TABLE EmpresaContactes ADD CONSTRAINT FK_EmpresaEmpresaContacte FOREIGN KEY (IdEmpresa) REFERENCES Empreses (IdEmpresa);
ALTER TABLE Ofertes ADD CONSTRAINT FK_EmpresaOferta FOREIGN KEY (IdEmpresa) REFERENCES Empreses (IdEmpresa);
ALTER TABLE Inscripcions ADD CONSTRAINT FK_EstatInscripcioInscripcio FOREIGN KEY (Estat) REFERENCES EstatInscripcions (Codi);
ALTER TABLE Ofertes ADD CONSTRAINT FK_EstatOfertaOferta FOREIGN KEY (CodiEstat) REFERENCES EstatOfertes (Codi);
ALTER TABLE Empreses ADD CONSTRAINT FK_MunicipiEmpresa FOREIGN KEY (CodiMunicipi) REFERENCES Municipis (Codi);
ALTER TABLE Ofertes ADD CONSTRAINT FK_MunicipiOferta FOREIGN KEY (CodiMunicipi) REFERENCES Municipis (Codi);
ALTER TABLE ActuacionsOfertes ADD CONSTRAINT FK_OfertaActuacionsOfertes FOREIGN KEY (IdOferta) REFERENCES Ofertes (IdOferta);
ALTER TABLE Inscripcions ADD CONSTRAINT FK_OfertaInscripcio FOREIGN KEY (IdOferta) REFERENCES Ofertes (IdOferta);
ALTER TABLE Treballadors ADD CONSTRAINT FK_PoblacioTreballador FOREIGN KEY (CodiMunicipi) REFERENCES Municipis (Codi);
ALTER TABLE Empreses ADD CONSTRAINT FK_ProvinciaEmpresa FOREIGN KEY (CodiProvincia) REFERENCES Provincies (Codi);
ALTER TABLE Municipis ADD CONSTRAINT FK_ProvinciaMunicipi FOREIGN KEY (CodiProvincia) REFERENCES Provincies (Codi);
ALTER TABLE Ofertes ADD CONSTRAINT FK_ProvinciaOferta FOREIGN KEY (CodiProvincia) REFERENCES Provincies (Codi);
ALTER TABLE Treballadors ADD CONSTRAINT FK_ProvinciaTreballador FOREIGN KEY (CodiProvincia) REFERENCES Provincies (Codi);
ALTER TABLE EstudisReglats ADD CONSTRAINT FK_TitulacioEstudisReglats FOREIGN KEY (IdTitulacio) REFERENCES Titulacions (IdTitulacio);
ALTER TABLE EstudisNOReglats ADD CONSTRAINT FK_TreballadorEstudisNOReglats FOREIGN KEY (IdTreballador) REFERENCES Treballadors (IdTreballador);
ALTER TABLE EstudisReglats ADD CONSTRAINT FK_TreballadorEstudisReglats FOREIGN KEY (IdTreballador) REFERENCES Treballadors (IdTreballador);
ALTER TABLE FitxersAdjunts ADD CONSTRAINT FK_TreballadorFitxerAdjunt FOREIGN KEY (IdTreballador) REFERENCES Treballadors (IdTreballador);
ALTER TABLE Inscripcions ADD CONSTRAINT FK_TreballadorInscripcio FOREIGN KEY (IdTreballador) REFERENCES Treballadors (IdTreballador);
ALTER TABLE RegistreTreballadors ADD CONSTRAINT FK_TreballadorRegistreTreballador FOREIGN KEY (IdTreballador) REFERENCES Treballadors (IdTreballador);
ALTER TABLE TreballsAnteriors ADD CONSTRAINT FK_TreballadorTreballsAnteriors FOREIGN KEY (IdTreballador) REFERENCES Treballadors (IdTreballador);
