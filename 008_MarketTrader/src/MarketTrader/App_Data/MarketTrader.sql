CREATE TABLE [Currency] (
    [CurrencyID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CurrencyName] NVARCHAR NOT NULL
);
CREATE TABLE [Account] (
    [AccountID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [CurrencyID] INT NOT NULL REFERENCES [Currency] ([CurrencyID]),
    [AccountBalance] DECIMAL NOT NULL
);
CREATE TABLE [Market] (
    [MarketID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [MarketName] NVARCHAR NOT NULL
);
CREATE TABLE [Quote] (
    [QuoteID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [MarketID] INT NOT NULL REFERENCES [Market] ([MarketID]),
    [QuoteValue] DECIMAL NOT NULL,
    [QuoteDate] DATETIME NOT NULL
);
INSERT INTO [Currency] ([CurrencyName]) VALUES ('USD'), ('EUR'), ('GBP');
INSERT INTO [Account] ([CurrencyID], [AccountBalance]) VALUES (1, 1500.50), (1, 2250.25), (2, 3000.00), (2, 125.75), (3, 980.10);
INSERT INTO [Market] ([MarketName]) VALUES ('FTSE 100'), ('Dow Jones'), ('Nikkei 225');
