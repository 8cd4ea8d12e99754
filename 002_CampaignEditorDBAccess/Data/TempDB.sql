-- TempDB: schema of the TempDB database at version 9.13.0; the program builds TempDB.sqlite from this script
-- (DatabaseTemplates), and DatabaseUpdater brings databases of older versions up to date.

-- Work tables are created by the operations that use a temporary copy.
CREATE TABLE Version (
    version TEXT NOT NULL
);
INSERT INTO Version (version) VALUES ('9.13.0');
