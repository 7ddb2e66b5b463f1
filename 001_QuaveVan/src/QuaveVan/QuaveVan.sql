CREATE TABLE [UploadedFile] (
    [UploadedFileID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [UploadedFileName] NVARCHAR NOT NULL,
    [UploadedFileBytes] BLOB NOT NULL,
    [UploadedFileCompressed] BIT NOT NULL
);
