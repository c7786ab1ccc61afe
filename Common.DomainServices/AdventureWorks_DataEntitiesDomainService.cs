namespace Common.DomainServices
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The type every entity provider of <see cref="AdventureWorks_DataEntities"/> is registered as.
    /// </summary>
    public interface IAdventureWorks_DataEntitiesEntityProvider
    {
    }

    public interface IEmployeeService
    {
        IEnumerable<Employee> RetrieveEmployees();
    }

    /// <summary>
    /// Answers the Employee entities; derive from it and register the derived provider to answer
    /// them another way.
    /// </summary>
    public class EmployeeProvider : IAdventureWorks_DataEntitiesEntityProvider
    {
        internal IEnumerable<Employee> Retrieve(AdventureWorks_DataEntitiesDomainService service, AdventureWorks_DataEntities context)
        {
            return this.RetrieveEntities(service, context);
        }

        protected virtual IEnumerable<Employee> RetrieveEntities(AdventureWorks_DataEntitiesDomainService service, AdventureWorks_DataEntities context)
        {
            return context.Employee;
        }
    }

    public partial class AdventureWorks_DataEntitiesDomainService : IEmployeeService
    {
        private readonly AdventureWorks_DataEntities context = new AdventureWorks_DataEntities();

        private readonly List<IAdventureWorks_DataEntitiesEntityProvider> providers = new List<IAdventureWorks_DataEntitiesEntityProvider>();

        /// <summary>
        /// The provider registered last for an entity type answers that type.
        /// </summary>
        public void Register(IAdventureWorks_DataEntitiesEntityProvider provider)
        {
            this.providers.Add(provider);
        }

        public IEnumerable<Employee> RetrieveEmployees()
        {
            EmployeeProvider provider = this.providers.OfType<EmployeeProvider>().LastOrDefault() ?? new EmployeeProvider();
            return provider.Retrieve(this, this.context);
        }
    }
}
