/*
 * Starts the web application once for the whole test assembly by running the start script with
 * PORT taken from the configured address. It then waits until the start page answers, and stops
 * the process with SIGTERM after all tests. LastNameInDatabase opens the application's SQLite file
 * directly, so tests can check what was saved without going through the service.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Mono.Data.Sqlite;

namespace RiaClassManagerCS.Tests
{
    /// <summary>
    /// Starts the web application the README's way for these tests, and stops it after them.
    /// </summary>
    [TestClass]
    public static class RunningApplication
    {
        public static readonly Uri Address = new Uri(ConfigurationManager.AppSettings["ApplicationBaseAddress"]);

        /// <summary>
        /// Climbs five folders up from the test output folder, then goes into the web project; the
        /// start script sits one level above that project.
        /// </summary>
        private static readonly string Web = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../RiaClassManagerCS.Web"));

        private static Process application;

        [AssemblyInitialize]
        public static void Start(TestContext testContext)
        {
            // UseShellExecute must be false for output redirection and for the PORT environment
            // variable to take effect.
            ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(Web, "../start")) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["PORT"] = Address.Port.ToString();
            application = Process.Start(start);
            // ReadLine blocks until the script prints its first line, which must announce this
            // exact address.
            Assert.AreEqual("RiaClassManagerCS.Web: http://localhost:" + Address.Port + "/", application.StandardOutput.ReadLine());
            // Polls the start page; a WebException is swallowed only before the two-minute
            // deadline, after which it propagates and initialization fails.
            for (DateTime until = DateTime.Now.AddMinutes(2); ; )
            {
                try
                {
                    new WebClient().DownloadString(new Uri(Address, "Default.aspx"));
                    return;
                }
                catch (WebException) when (DateTime.Now < until)
                {
                }
            }
        }

        [AssemblyCleanup]
        public static void Stop()
        {
            // kill sends SIGTERM; the cleanup then waits for both the kill command and the
            // application to exit.
            Process.Start("kill", "-TERM " + application.Id).WaitForExit();
            application.WaitForExit();
        }

        /// <summary>
        /// The teacher's last name as the application's database holds it, or null where it holds none.
        /// </summary>
        public static string LastNameInDatabase(int personID)
        {
            // The HireDate condition restricts the lookup to teachers; ExecuteScalar gives null
            // when no row matches, so a deleted teacher yields null.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Web, "App_Data/School.db")))
            using (SqliteCommand command = new SqliteCommand("SELECT LastName FROM Person WHERE PersonID = @personID AND HireDate IS NOT NULL", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@personID", personID);
                return (string)command.ExecuteScalar();
            }
        }
    }
}
