/*
 * Smoke test that the AdventureWorks entity context connects and returns data, by counting
 * Employee rows.
 */
using System;
using System.Linq.Expressions;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Common.DomainServices;

namespace Common.DomainServices.CodeGeneration.Testing
{
    [TestClass]
    public class AdventureWorksTests
    {
        [TestMethod]
        public void EnsureEmployeesLoad()
        {
            AdventureWorks_DataEntities context = new AdventureWorks_DataEntities();
            var count = context.Employee.Count();
            // Fails when the table is empty, not only when the query errors.
            Assert.AreNotEqual<int>(0, count);
        }
    }
}
