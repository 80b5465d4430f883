-- Schema of the server's master database (data store Master). The code reads only [sysdatabases],
-- which the data layer answers from the database files of the data folder: no tables are needed.
-- The pragma only makes sqlite3 write the (empty) database file.
PRAGMA user_version = 1;
