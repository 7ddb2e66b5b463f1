CREATE TABLE [SecretFile] (
    [SecretFileID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SecretFileName] NVARCHAR NOT NULL,
    [SecretFileBinary] BLOB NOT NULL,
    [SecretFileEncrypted] BIT NOT NULL DEFAULT 0
);
