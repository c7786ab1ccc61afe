// Stand-in for the client side of the client/server data framework: a domain context loads
// entities through its domain client, merges them into its container, and submits the
// container's added, edited and removed entities.
namespace System.Windows.Ria.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Ria.Data;

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class LoadMethodAttribute : Attribute
    {
        public LoadMethodAttribute(Type entityType)
        {
            this.EntityType = entityType;
        }

        public Type EntityType { get; private set; }
    }

    public abstract class DomainContext
    {
        private readonly DomainClient domainClient;

        private EntityContainer entities;

        protected DomainContext(DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        protected EntityContainer Entities
        {
            get
            {
                return this.entities ?? (this.entities = this.CreateEntityContainer());
            }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>
        /// Asks the server for the query's entities, applies <paramref name="query"/> (built on an
        /// empty source) on top of them, and merges the answer into the container.
        /// </summary>
        protected void Load<TEntity>(string queryName, IDictionary<string, object> parameters, IQueryable<TEntity> query, MergeOption mergeOption, object userState)
            where TEntity : Entity, new()
        {
            IQueryable<TEntity> loaded = this.domainClient.Query(queryName, parameters).Select(values =>
            {
                TEntity entity = new TEntity();
                entity.Load(values);
                return entity;
            }).ToList().AsQueryable();
            if (query != null)
            {
                loaded = loaded.Provider.CreateQuery<TEntity>(new QueryRoot(loaded).Visit(query.Expression));
            }
            EntityList<TEntity> list = this.Entities.GetEntityList<TEntity>();
            foreach (TEntity entity in loaded.ToList())
            {
                list.Merge(entity, mergeOption);
            }
        }

        /// <summary>
        /// Sends the added, edited and removed entities to the server, and takes back the values it
        /// saved (such as new keys); they then count as unchanged. A refused submit throws with the
        /// server's message and changes nothing here.
        /// </summary>
        public void SubmitChanges()
        {
            List<KeyValuePair<string, Entity>> changes = new List<KeyValuePair<string, Entity>>();
            foreach (EntityList list in this.Entities.Lists)
            {
                changes.AddRange(list.Entities.Where(e => e.IsNew).Select(e => new KeyValuePair<string, Entity>("Insert", e)));
                changes.AddRange(list.Entities.Where(e => e.IsEdited).Select(e => new KeyValuePair<string, Entity>("Update", e)));
                changes.AddRange(list.Removed.Select(e => new KeyValuePair<string, Entity>("Delete", e)));
            }
            if (changes.Count == 0)
            {
                return;
            }
            IList<Dictionary<string, object>> saved = this.domainClient.Submit(changes.Select(change => new Dictionary<string, object>
            {
                { "Operation", change.Key },
                { "Type", change.Value.GetType().Name },
                { "Entity", DataMembers.Read(change.Value) },
            }).ToList());
            for (int i = 0; i < changes.Count; i++)
            {
                changes[i].Value.Load(saved[i]);
            }
            foreach (EntityList list in this.Entities.Lists)
            {
                list.Removed.Clear();
            }
        }

        /// <summary>
        /// Puts the loaded entities in place of the source that a query was built on.
        /// </summary>
        private sealed class QueryRoot : ExpressionVisitor
        {
            private readonly IQueryable root;

            public QueryRoot(IQueryable root)
            {
                this.root = root;
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                return node.Value is IQueryable ? Expression.Constant(this.root) : node;
            }
        }
    }
}
