CREATE TABLE [Horse] (
    [HorseID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [HorseName] NVARCHAR NOT NULL,
    [HorsePicture] BLOB,
    [HorseSize] DECIMAL NOT NULL,
    [HorseWeight] DECIMAL NOT NULL,
    [HorseRidingSchool] DECIMAL NOT NULL,
    [HorseShowJumping] DECIMAL NOT NULL,
    [HorseDressage] DECIMAL NOT NULL,
    [HorseRacing] DECIMAL NOT NULL
);
CREATE TABLE [Task] (
    [TaskID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [TaskName] NVARCHAR NOT NULL
);
CREATE TABLE [HorseTask] (
    [HorseTaskID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [HorseID] INT NOT NULL REFERENCES [Horse] ([HorseID]),
    [TaskID] INT NOT NULL REFERENCES [Task] ([TaskID]),
    [HorseTaskIsDaily] BIT NOT NULL,
    [HorseTaskIsMorning] BIT NOT NULL,
    [HorseTaskStartDate] DATETIME,
    [HorseTaskEndDate] DATETIME,
    [HorseTaskNotes] NVARCHAR
);
CREATE TABLE [News] (
    [NewsID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [NewsDate] DATETIME NOT NULL,
    [NewsText] NVARCHAR NOT NULL
);
