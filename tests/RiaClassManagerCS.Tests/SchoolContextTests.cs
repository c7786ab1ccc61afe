/*
 * Drives the client-side SchoolContext against the running application: loading teachers, applying
 * a query, merging reloads into existing instances, and submitting adds, edits and removals. Each
 * test builds its own contexts, but all of them share the server's database. Tests that change
 * data either undo their changes or check that nothing was saved.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using RiaClassManagerCS.Web;
using System.Windows.Ria.Data;

namespace RiaClassManagerCS.Tests
{
    [TestClass]
    public class SchoolContextTests
    {
        [TestMethod]
        public void LoadTeachersLoadsTheSampleTeachers()
        {
            SchoolContext context = new SchoolContext();
            // The assertions right after this call require the teachers to be loaded by the time
            // LoadTeachers returns.
            context.LoadTeachers();
            Assert.AreEqual("Kim", context.Teachers.Single(t => t.LastName == "Abercrombie").FirstName);
            Assert.AreEqual(new DateTime(2002, 8, 6), context.Teachers.Single(t => t.LastName == "Fakhouri").HireDate);
            Assert.IsFalse(context.Teachers.Any(t => t.LastName == "Barzdukas"), "a student is no teacher");
        }

        [TestMethod]
        public void QueryIsAppliedOnTopOfTheLoadedTeachers()
        {
            SchoolContext context = new SchoolContext();
            // The teacher with PersonID 1 was hired in 1995 and fails the date condition, so the
            // only match expected is the teacher with PersonID 2.
            context.LoadTeachers(SchoolContext.TeachersQuery.Where(t => t.HireDate > new DateTime(2000, 1, 1) && t.PersonID <= 4), null);
            Assert.AreEqual("Fakhouri", context.Teachers.Single().LastName);
        }

        [TestMethod]
        public void ReloadKeepsOrOverwritesLocalEditsOnOneInstance()
        {
            SchoolContext context = new SchoolContext();
            context.LoadTeachers();
            Teacher kim = context.Teachers.Single(t => t.PersonID == 1);
            kim.FirstName = "Kimberly";

            // The default merge keeps current values: the loaded row matches the existing instance
            // by identity, so that instance stays and keeps its local edit.
            context.LoadTeachers();
            Assert.AreSame(kim, context.Teachers.Single(t => t.PersonID == 1));
            Assert.AreEqual("Kimberly", kim.FirstName);

            // Overwriting loads the server's values into the same instance and drops the local
            // edit.
            context.LoadTeachers(null, MergeOption.OverwriteCurrentValues, null);
            Assert.AreSame(kim, context.Teachers.Single(t => t.PersonID == 1));
            Assert.AreEqual("Kim", kim.FirstName);
        }

        [TestMethod]
        public void UnchangedAssignmentSubmitsNothing()
        {
            SchoolContext first = new SchoolContext();
            first.LoadTeachers();
            SchoolContext second = new SchoolContext();
            second.LoadTeachers();
            // The second context commits its change first.
            second.Teachers.Single(t => t.PersonID == 2).FirstName = "Fadi Jr.";
            second.SubmitChanges();
            try
            {
                // Assigning the value this context already loaded is expected to submit nothing,
                // so the second context's value must survive.
                first.Teachers.Single(t => t.PersonID == 2).FirstName = "Fadi";
                first.SubmitChanges();

                SchoolContext third = new SchoolContext();
                third.LoadTeachers();
                Assert.AreEqual("Fadi Jr.", third.Teachers.Single(t => t.PersonID == 2).FirstName);
            }
            finally
            {
                // The restore goes through the second context, whose instance holds the edited
                // value.
                second.Teachers.Single(t => t.PersonID == 2).FirstName = "Fadi";
                second.SubmitChanges();
            }
        }

        [TestMethod]
        public void AddedEditedAndRemovedTeachersReachTheDatabase()
        {
            SchoolContext context = new SchoolContext();
            context.LoadTeachers();
            Teacher teacher = new Teacher { LastName = "Kapoor", FirstName = "Candace", HireDate = new DateTime(2001, 1, 15) };
            context.Teachers.Add(teacher);
            context.SubmitChanges();
            // The server's key is written back into the added teacher by SubmitChanges.
            Assert.AreNotEqual(0, teacher.PersonID);
            Assert.AreEqual("Kapoor", RunningApplication.LastNameInDatabase(teacher.PersonID));

            teacher.LastName = "Kapur";
            context.SubmitChanges();
            Assert.AreEqual("Kapur", RunningApplication.LastNameInDatabase(teacher.PersonID));

            // Removing a loaded teacher turns into a delete on the next submit.
            context.Teachers.Remove(teacher);
            context.SubmitChanges();
            Assert.IsNull(RunningApplication.LastNameInDatabase(teacher.PersonID));
        }

        [TestMethod]
        public void TeacherWithoutLastNameIsRefusedWithTheServersMessage()
        {
            SchoolContext context = new SchoolContext();
            // LastName is left null, so the server refuses the insert and its message becomes the
            // exception's message.
            context.Teachers.Add(new Teacher { FirstName = "Nino", HireDate = new DateTime(2001, 1, 15) });
            InvalidOperationException refused = Assert.ThrowsExactly<InvalidOperationException>(() => context.SubmitChanges());
            Assert.AreEqual("This property cannot be set to a null value.", refused.Message);

            SchoolContext reloaded = new SchoolContext();
            reloaded.LoadTeachers();
            // A fresh context confirms that nothing from the refused submit was stored.
            Assert.IsFalse(reloaded.Teachers.Any(t => t.FirstName == "Nino"));
        }
    }
}
