// Stand-in for the server side of the client/server data framework: a domain service, the
// attribute that opens it to clients, and its base over an Entity Framework ObjectContext.
namespace System.Web.Ria
{
    using System.Data.Entity.Core.Objects;

    /// <summary>
    /// Opens a domain service to clients through DataService.axd.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }

    public abstract class DomainService : IDisposable
    {
        /// <summary>
        /// Saves what the change set's Insert, Update and Delete methods did.
        /// </summary>
        protected internal abstract void PersistChangeSet();

        public abstract void Dispose();
    }

    public abstract class LinqToEntitiesDomainService<TContext> : DomainService
        where TContext : ObjectContext, new()
    {
        private TContext context;

        protected TContext Context
        {
            get
            {
                return this.context ?? (this.context = new TContext());
            }
        }

        protected internal override void PersistChangeSet()
        {
            this.Context.SaveChanges();
        }

        public override void Dispose()
        {
            if (this.context != null)
            {
                this.context.Dispose();
            }
        }
    }
}
