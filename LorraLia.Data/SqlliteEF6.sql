-- Schema of the SQLite database named by the connection string SqlliteEF6 (PcDbContext).
-- Make the database beside the program: sqlite3 SqlliteEF6.db < SqlliteEF6.sql
CREATE TABLE IF NOT EXISTS BaseApplication (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AppId INTEGER NOT NULL,
    Name TEXT,
    Url TEXT,
    Vision TEXT
);
