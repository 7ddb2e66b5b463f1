CREATE TABLE [ErrorLog] (
    [ErrorLogID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ErrorLogAppName] NVARCHAR,
    [ErrorLogDate] DATETIME NOT NULL,
    [ErrorLogMessage] NVARCHAR NOT NULL
);
CREATE TABLE [PrimesLog] (
    [PrimesLogID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [PrimesLogTotalTests] INT NOT NULL
);
INSERT INTO [PrimesLog] ([PrimesLogTotalTests]) VALUES (0);
