-- Schema of the TELLAVIO_MASTER database (data store TELLAVIO_MASTER, also reached as
-- [TELLAVIO_MASTER]..[T] from the other data stores). SQLite DDL. One row is shipped: the store's
-- version; no licence row.

-- Registered self-service companies per month.
CREATE TABLE R (
	RClave NVARCHAR(50) NOT NULL PRIMARY KEY,
	RData NVARCHAR(500)
);

-- Licence and version records.
CREATE TABLE U (
	UClave NCHAR(50) NOT NULL PRIMARY KEY,
	UData NCHAR(500)
);

-- The store's version, read by lgversaicomaster ("Version", written as it writes it); ctrlempresas
-- needs 5 or later.
INSERT INTO U (UClave, UData) VALUES ('Version', '5.00');
