-- Product database of the DT ICT Tool (DT_MySQL): the plainest tables its queries read.
-- Apply to the database that DT_MySQL.CONST_DATABASE names (MySQL or MariaDB).

-- Sales price of a product, per language (0 = German, 1 = English).
CREATE TABLE Produkt (
    ProduktName VARCHAR(100) NOT NULL,
    Sprache     INT NOT NULL,
    PreisVK     DECIMAL(10,2) NOT NULL
);

-- Firmware revisions: the flash file and the products it is for, each name followed by ','
-- (e.g. 'NET-ETH-FULL,NET-ETH-FULL-OEM,').
CREATE TABLE Revision (
    DateiNameFirmware VARCHAR(100) NOT NULL,
    ProduktName       VARCHAR(1000) NOT NULL,
    RevisionNummer    DECIMAL(6,2) NOT NULL
);
