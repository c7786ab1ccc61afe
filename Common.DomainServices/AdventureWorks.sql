-- The AdventureWorks database: the Employee table and a few sample rows.
CREATE TABLE Employee (EmployeeID INTEGER PRIMARY KEY, LoginID nvarchar(256) NOT NULL, Title nvarchar(50) NOT NULL, HireDate datetime NOT NULL);

INSERT INTO Employee VALUES (1, 'adventure-works\guy1', 'Production Technician - WC60', '1996-07-31 00:00:00');
INSERT INTO Employee VALUES (2, 'adventure-works\kevin0', 'Marketing Assistant', '1997-02-26 00:00:00');
INSERT INTO Employee VALUES (3, 'adventure-works\roberto0', 'Engineering Manager', '1997-12-12 00:00:00');
