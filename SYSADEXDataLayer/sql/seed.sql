-- Seed rows for a fresh SYSADEX database (run once, after schema.sql).

-- Offer states, as the code uses them (Jobs/bid.aspx.cs; Bids.getBids lists CodiEstat < 3).
INSERT INTO EstatOfertes (Codi, Nom) VALUES
    (1, 'Oberta'),
    (2, 'Tancada'),
    (3, 'Cancel·lada'),
    (4, 'Fora de termini');

-- Registration states (Jobs/bid.aspx.cs: 1; Bids/inscriptions.cs: 2, 4, 3).
INSERT INTO EstatInscripcions (Codi, Nom) VALUES
    (1, 'Inscrit'),
    (2, 'Descartat'),
    (3, 'Retirat'),
    (4, 'Acceptat');

INSERT INTO Provincies (Codi, Nom) VALUES
    (1, 'Barcelona'),
    (2, 'Girona'),
    (3, 'Lleida'),
    (4, 'Tarragona');

INSERT INTO Municipis (Codi, Nom, CodiProvincia, CP) VALUES
    (1, 'Barcelona', 1, '08001'),
    (2, 'Badalona', 1, '08911'),
    (3, 'Sabadell', 1, '08201'),
    (4, 'Terrassa', 1, '08221'),
    (5, 'Girona', 2, '17001'),
    (6, 'Figueres', 2, '17600'),
    (7, 'Blanes', 2, '17300'),
    (8, 'Olot', 2, '17800'),
    (9, 'Lleida', 3, '25001'),
    (10, 'Balaguer', 3, '25600'),
    (11, 'Tàrrega', 3, '25300'),
    (12, 'La Seu d''Urgell', 3, '25700'),
    (13, 'Tarragona', 4, '43001'),
    (14, 'Reus', 4, '43201'),
    (15, 'Tortosa', 4, '43500'),
    (16, 'Valls', 4, '43800');

-- Categories.Codi is an identity column: the database numbers them.
INSERT INTO Categories (Ordre, Nom) VALUES
    (1, 'Informàtica'),
    (2, 'Administració'),
    (3, 'Comercial i vendes');

INSERT INTO Titulacions (IdTitulacio, Nom) VALUES
    ('6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f01', 'Grau en Enginyeria Informàtica'),
    ('6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f02', 'Grau en Administració i Direcció d''Empreses'),
    ('6f1c2a4e-0d3b-4c1e-9a57-1b2c3d4e5f03', 'CFGS Desenvolupament d''Aplicacions Web');
