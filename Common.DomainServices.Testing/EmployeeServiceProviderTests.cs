/*
 * Tests that the domain service hands employee retrieval to a registered provider. It uses a
 * provider subclass whose override always throws, so the expected exception shows that the
 * override ran.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Common.DomainServices.CodeGeneration.Testing
{
    internal class ExtendedEmployeeProvider : EmployeeProvider
    {
        protected override IEnumerable<Employee> RetrieveEntities(AdventureWorks_DataEntitiesDomainService service, AdventureWorks_DataEntities context)
        {
            throw new InvalidOperationException("No employees for you.");
        }
    }

    [TestClass]
    public class EmployeeProviderTests
    {
        [TestMethod]
        [ExpectedException(typeof(InvalidOperationException), "No employees for you.")]
        public void VerifyRetrieveWorks()
        {
            AdventureWorks_DataEntitiesDomainService service = new AdventureWorks_DataEntitiesDomainService();
            service.Register(new ExtendedEmployeeProvider());
            service.RetrieveEmployees();
        }
    }
}
