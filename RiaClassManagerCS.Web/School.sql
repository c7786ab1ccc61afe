-- The School database: its schema and a few sample rows. App_Data/School.db is made from it.
CREATE TABLE Department (DepartmentID INTEGER PRIMARY KEY, Name nvarchar(50) NOT NULL, Budget decimal NOT NULL, StartDate datetime NOT NULL, Administrator int NULL);
-- PersonID, as SQL Server's identity, never gives a deleted person's number to a new one.
CREATE TABLE Person (PersonID INTEGER PRIMARY KEY AUTOINCREMENT, LastName nvarchar(50) NOT NULL, FirstName nvarchar(50) NOT NULL, HireDate datetime NULL, EnrollmentDate datetime NULL);
CREATE TABLE Course (CourseID int PRIMARY KEY, Title nvarchar(100) NOT NULL, Credits int NOT NULL, DepartmentID int NOT NULL REFERENCES Department (DepartmentID));
CREATE TABLE OnlineCourse (CourseID int PRIMARY KEY REFERENCES Course (CourseID), URL nvarchar(100) NOT NULL);
CREATE TABLE OnsiteCourse (CourseID int PRIMARY KEY REFERENCES Course (CourseID), Location nvarchar(50) NOT NULL, Days nvarchar(50) NOT NULL, Time datetime NOT NULL);
CREATE TABLE CourseGrade (EnrollmentID INTEGER PRIMARY KEY, CourseID int NOT NULL REFERENCES Course (CourseID), StudentID int NOT NULL REFERENCES Person (PersonID), Grade decimal NULL);
CREATE TABLE CourseInstructor (CourseID int NOT NULL REFERENCES Course (CourseID), PersonID int NOT NULL REFERENCES Person (PersonID), PRIMARY KEY (CourseID, PersonID));
-- Timestamp is the row version, filled by the store on every insert and update.
CREATE TABLE OfficeAssignment (InstructorID int PRIMARY KEY REFERENCES Person (PersonID), Location nvarchar(50) NOT NULL, Timestamp blob NOT NULL DEFAULT (randomblob(8)));
CREATE TRIGGER OfficeAssignment_Timestamp AFTER UPDATE ON OfficeAssignment BEGIN UPDATE OfficeAssignment SET Timestamp = randomblob(8) WHERE InstructorID = NEW.InstructorID; END;

INSERT INTO Department VALUES (1, 'Engineering', 350000, '2007-09-01 00:00:00', 2);
INSERT INTO Department VALUES (2, 'English', 120000, '2007-09-01 00:00:00', 1);
INSERT INTO Person VALUES (1, 'Abercrombie', 'Kim', '1995-03-11 00:00:00', NULL);
INSERT INTO Person VALUES (2, 'Fakhouri', 'Fadi', '2002-08-06 00:00:00', NULL);
INSERT INTO Person VALUES (3, 'Barzdukas', 'Gytis', NULL, '2005-09-01 00:00:00');
INSERT INTO Person VALUES (4, 'Justice', 'Peggy', NULL, '2001-09-01 00:00:00');
INSERT INTO Course VALUES (1045, 'Calculus', 4, 1);
INSERT INTO Course VALUES (2021, 'Composition', 3, 2);
INSERT INTO OnsiteCourse VALUES (1045, '121 Smith', 'MWHF', '1900-01-01 15:30:00');
INSERT INTO OnlineCourse VALUES (2021, 'http://www.example.com/Composition');
INSERT INTO CourseGrade VALUES (1, 1045, 3, 3.5);
INSERT INTO CourseGrade VALUES (2, 2021, 4, 4);
INSERT INTO CourseInstructor VALUES (1045, 2);
INSERT INTO CourseInstructor VALUES (2021, 1);
INSERT INTO OfficeAssignment (InstructorID, Location) VALUES (1, '17 Smith');
