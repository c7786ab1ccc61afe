/*
 * Tests the server-side SchoolEntities context against a SQLite file named School.db in the test
 * output folder. Before the class's tests run, that file is rebuilt from School.sql. The tests
 * read the entity sets, load navigation properties, page through ordered results and add rows that
 * a second context then reads back. The factory test checks that null required values are refused
 * before any database access.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Mono.Data.Sqlite;

namespace RiaClassManagerCS.Web.Tests
{
    [TestClass]
    public class SchoolEntitiesTests
    {
        [ClassInitialize]
        public static void MakeDatabase(TestContext testContext)
        {
            // The old file is deleted so every run starts from the script's data; File.Delete does
            // not throw when the file is missing.
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "School.db");
            File.Delete(database);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
            using (SqliteCommand command = connection.CreateCommand())
            {
                connection.Open();
                // The whole script runs as one command.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "School.sql"));
                command.ExecuteNonQuery();
            }
        }

        [TestMethod]
        public void SetsReadAndNavigate()
        {
            using (SchoolEntities context = new SchoolEntities())
            {
                // The counts are those of the script's sample rows.
                Assert.AreEqual(2, context.Departments.Count());
                Assert.AreEqual(2, context.CourseGrades.Count());
                Assert.AreEqual("17 Smith", context.OfficeAssignments.ToList().Single().Location);
                // OfType narrows the courses to the onsite subtype, and Single requires exactly
                // one such course.
                OnsiteCourse calculus = context.Courses.OfType<OnsiteCourse>().ToList().Single();
                Assert.AreEqual("MWHF", calculus.Days);
                Assert.AreEqual("http://www.example.com/Composition", context.Courses.OfType<OnlineCourse>().ToList().Single().URL);
                CollectionAssert.AreEquivalent(new[] { "Abercrombie", "Fakhouri" }, context.Persons.OfType<Teacher>().Select(t => t.LastName).ToList());
                CollectionAssert.AreEquivalent(new[] { "Barzdukas", "Justice" }, context.Persons.OfType<Student>().Select(s => s.LastName).ToList());

                // Related rows are read only when Load is called, so Department is read after this
                // call.
                calculus.DepartmentReference.Load();
                Assert.AreEqual("Engineering", calculus.Department.Name);
                calculus.Person.Load();
                Assert.AreEqual("Fakhouri", calculus.Person.Single().LastName);
                calculus.CourseGrade.Load();
                Assert.AreEqual(3.5m, calculus.CourseGrade.Single().Grade);
            }
        }

        [TestMethod]
        public void FirstAndSkipTakeReadTheirRows()
        {
            using (SchoolEntities context = new SchoolEntities())
            {
                Assert.AreEqual("Fakhouri", context.Persons.OfType<Teacher>().First(t => t.PersonID == 2).LastName);
                // Sorted by last name, this skips the first name and keeps the next two; the
                // teacher added by AddToWritesWhatANewContextReads sorts after both, so the result
                // holds in either test order.
                CollectionAssert.AreEqual(new[] { "Barzdukas", "Fakhouri" }, context.Persons.OrderBy(p => p.LastName).Skip(1).Take(2).Select(p => p.LastName).ToList());
            }
        }

        [TestMethod]
        public void AddToWritesWhatANewContextReads()
        {
            int personID;
            using (SchoolEntities context = new SchoolEntities())
            {
                // Key 0 is a placeholder; SaveChanges assigns the real PersonID.
                Teacher teacher = Teacher.CreateTeacher(0, "Harui", "Roger", new DateTime(1998, 7, 1));
                context.AddToPersons(teacher);
                // The office is linked to the unsaved teacher through its navigation property, so
                // one SaveChanges writes both rows.
                context.AddToOfficeAssignments(new OfficeAssignment { Location = "112 Smith", Person = teacher });
                context.SaveChanges();
                personID = teacher.PersonID;
                Assert.AreNotEqual(0, personID);
            }
            // A new context has to read from the database rather than reuse the first context's
            // objects.
            using (SchoolEntities context = new SchoolEntities())
            {
                Teacher teacher = context.Persons.OfType<Teacher>().Where(t => t.PersonID == personID).ToList().Single();
                Assert.AreEqual("Harui", teacher.LastName);
                Assert.AreEqual(new DateTime(1998, 7, 1), teacher.HireDate);
                teacher.OfficeAssignmentReference.Load();
                Assert.AreEqual("112 Smith", teacher.OfficeAssignment.Location);
                // No Timestamp was set in code, so a value here was filled in during the save.
                Assert.IsNotNull(teacher.OfficeAssignment.Timestamp);
            }
        }

        [TestMethod]
        public void FactoryRefusesANullRequiredValue()
        {
            // Each factory call passes null for a required parameter and must throw
            // ConstraintException at once.
            Assert.ThrowsExactly<ConstraintException>(() => Department.CreateDepartment(3, null, 1000m, DateTime.Today));
            Assert.ThrowsExactly<ConstraintException>(() => OnsiteCourse.CreateOnsiteCourse(4022, "Poetry", 2, "123 Smith", null, DateTime.Today));
        }
    }
}
