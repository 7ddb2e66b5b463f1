CREATE TABLE [UploadedFile] (
    [UploadedFileID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [UploadedFileName] NVARCHAR NOT NULL,
    [UploadedFileBinary] BLOB NOT NULL
);
