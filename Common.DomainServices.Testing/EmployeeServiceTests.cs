/*
 * Calls employee retrieval through the IEmployeeService interface, with no provider registered in
 * this test, and requires a non-empty result.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Common.DomainServices.CodeGeneration.Testing
{
    [TestClass]
    public class EmployeeServiceTests
    {

        [TestMethod]
        public void VerifyRetrieveWorks()
        {
            IEmployeeService service = new AdventureWorks_DataEntitiesDomainService();
            var query = service.RetrieveEmployees();
            // Count() runs the query against the database, so an empty Employee table fails the
            // test.
            Assert.AreNotEqual<int>(0, query.Count());
        }
    }
}
