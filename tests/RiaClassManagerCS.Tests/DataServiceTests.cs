/*
 * Tests the running web application over HTTP: the start page's HTML, the JSON that GetTeachers
 * answers, and change sets posted to SubmitChanges. Each test builds its own WebClient on the
 * address from RunningApplication. Every test works against that one application's database, and
 * LastNameInDatabase reads that database directly to confirm what a submit wrote. The tests that
 * insert rows also delete them again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RiaClassManagerCS.Tests
{
    [TestClass]
    public class DataServiceTests
    {
        /// <summary>
        /// The trailing slash matters: relative names such as "GetTeachers" are appended to the
        /// last segment, giving ".../SchoolService/GetTeachers", instead of replacing
        /// "SchoolService".
        /// </summary>
        private static readonly Uri Service = new Uri(RunningApplication.Address, "DataService.axd/RiaClassManagerCS-Web-SchoolService/");

        /// <summary>
        /// JavaScriptSerializer turns JSON integers that fit into int values, which the (int) casts
        /// below rely on; dates arrive as plain strings.
        /// </summary>
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        [TestMethod]
        public void StartPageRendersItsForm()
        {
            string page = new WebClient().DownloadString(new Uri(RunningApplication.Address, "Default.aspx"));
            StringAssert.Contains(page, "<form method=\"post\" action=\"Default.aspx\" id=\"form1\">");
            StringAssert.Contains(page, "ClientBin/RiaClassManagerCS.xap");
        }

        [TestMethod]
        public void GetTeachersAnswersTheSampleTeachers()
        {
            List<Dictionary<string, object>> teachers = Json.Deserialize<List<Dictionary<string, object>>>(new WebClient().DownloadString(new Uri(Service, "GetTeachers")));
            // Single throws unless exactly one teacher in the answer has PersonID 1.
            Dictionary<string, object> kim = teachers.Single(t => (int)t["PersonID"] == 1);
            Assert.AreEqual("Abercrombie", kim["LastName"]);
            Assert.AreEqual("Kim", kim["FirstName"]);
            // The date is compared as the exact string the service writes, so any change in its
            // format fails here even if the date itself is the same.
            Assert.AreEqual("1995-03-11T00:00:00.0000000", kim["HireDate"]);
            // This last name belongs to a sample student, so it must not appear among the
            // teachers.
            Assert.IsFalse(teachers.Any(t => (string)t["LastName"] == "Barzdukas"), "a student is no teacher");
        }

        [TestMethod]
        public void ChangeSetsInsertUpdateAndDeleteATeacher()
        {
            // PersonID 0 stands for "no key yet"; the service answers with the inserted entity
            // carrying the key it assigned.
            Dictionary<string, object> teacher = new Dictionary<string, object> { { "PersonID", 0 }, { "LastName", "Zheng" }, { "FirstName", "Roger" }, { "HireDate", "2004-02-12T00:00:00" } };
            teacher = Submit("Insert", teacher).Single();
            int personID = (int)teacher["PersonID"];
            // Checked in the database file itself, not through the service.
            Assert.AreEqual("Zheng", RunningApplication.LastNameInDatabase(personID));

            teacher["LastName"] = "Zhang";
            Submit("Update", teacher);
            Assert.AreEqual("Zhang", RunningApplication.LastNameInDatabase(personID));

            Submit("Delete", teacher);
            Assert.IsNull(RunningApplication.LastNameInDatabase(personID));

            // Resetting the key to 0 makes the second insert a fresh one; the assertion requires
            // the new key to differ from the deleted one.
            teacher["PersonID"] = 0;
            teacher = Submit("Insert", teacher).Single();
            Assert.AreNotEqual(personID, (int)teacher["PersonID"], "a deleted teacher's PersonID is not given again");
            // Deleting again leaves the database as the test found it.
            Submit("Delete", teacher);
        }

        [TestMethod]
        public void TeacherWithAnOfficeAndACourseIsNotDeleted()
        {
            Dictionary<string, object> kim = new Dictionary<string, object> { { "PersonID", 1 }, { "LastName", "Abercrombie" }, { "FirstName", "Kim" }, { "HireDate", "1995-03-11T00:00:00" } };
            // WebClient throws WebException for the error status the service returns when it
            // refuses the delete.
            WebException refused = Assert.ThrowsExactly<WebException>(() => Submit("Delete", kim));
            Assert.AreEqual(HttpStatusCode.InternalServerError, ((HttpWebResponse)refused.Response).StatusCode);
            Assert.AreEqual("Abercrombie", RunningApplication.LastNameInDatabase(1));
        }

        [TestMethod]
        public void TeacherWithoutLastNameIsRefusedAndNothingIsSaved()
        {
            // Anonymous objects serialize with their property names as JSON keys; both inserts
            // travel in one change set, and the second has a null LastName.
            string changeSet = Json.Serialize(new[]
            {
                new { Operation = "Insert", Type = "Teacher", Entity = new { LastName = "Kapoor", FirstName = "Candace", HireDate = "2001-01-15T00:00:00" } },
                new { Operation = "Insert", Type = "Teacher", Entity = new { LastName = (string)null, FirstName = "Nino", HireDate = "2001-01-15T00:00:00" } },
            });
            WebException refused = Assert.ThrowsExactly<WebException>(() => new WebClient().UploadString(new Uri(Service, "SubmitChanges"), changeSet));
            Assert.AreEqual(HttpStatusCode.InternalServerError, ((HttpWebResponse)refused.Response).StatusCode);
            // The response body carries the server's error message.
            Assert.AreEqual("This property cannot be set to a null value.", new StreamReader(refused.Response.GetResponseStream()).ReadToEnd());
            List<Dictionary<string, object>> teachers = Json.Deserialize<List<Dictionary<string, object>>>(new WebClient().DownloadString(new Uri(Service, "GetTeachers")));
            // The valid first insert is missing too, so the whole change set is rejected together.
            Assert.IsFalse(teachers.Any(t => (string)t["FirstName"] == "Candace"));
        }

        /// <summary>
        /// Wraps one entity in a single-entry change set and returns the list of entities the
        /// service answers with.
        /// </summary>
        private static List<Dictionary<string, object>> Submit(string operation, Dictionary<string, object> teacher)
        {
            string changeSet = Json.Serialize(new[] { new { Operation = operation, Type = "Teacher", Entity = teacher } });
            return Json.Deserialize<List<Dictionary<string, object>>>(new WebClient().UploadString(new Uri(Service, "SubmitChanges"), changeSet));
        }
    }
}
