namespace Common.DomainServices
{
    using System.Data.Entity;

    public partial class AdventureWorks_DataEntities : DbContext
    {
        static AdventureWorks_DataEntities()
        {
            // The database already exists; the context neither creates nor checks it.
            Database.SetInitializer<AdventureWorks_DataEntities>(null);
        }

        public AdventureWorks_DataEntities()
            : base("name=AdventureWorks_DataEntities")
        {
        }

        public virtual DbSet<Employee> Employee { get; set; }
    }
}
