// Stand-in for the client side of the client/server data framework: the container of a domain
// context and its lists of entities, which allow the operations that their flags name.
namespace System.Windows.Ria.Data
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    [Flags]
    public enum EntityListOperations
    {
        None = 0,
        Add = 1,
        Remove = 2,
        Update = 4,
    }

    public enum MergeOption
    {
        KeepCurrentValues,
        OverwriteCurrentValues,
    }

    public abstract class EntityList
    {
        internal readonly EntityListOperations Operations;

        /// <summary>
        /// The loaded and the added entities.
        /// </summary>
        internal readonly List<Entity> Entities = new List<Entity>();

        /// <summary>
        /// The loaded entities removed since the last submit.
        /// </summary>
        internal readonly List<Entity> Removed = new List<Entity>();

        internal EntityList(EntityListOperations operations)
        {
            this.Operations = operations;
        }

        /// <summary>
        /// Merges an entity loaded from the server: one instance per identity.
        /// </summary>
        internal void Merge(Entity loaded, MergeOption mergeOption)
        {
            object identity = loaded.GetIdentity();
            Entity current = this.Entities.Concat(this.Removed).FirstOrDefault(e => !e.IsNew && object.Equals(e.GetIdentity(), identity));
            if (current == null)
            {
                loaded.List = this;
                this.Entities.Add(loaded);
            }
            else if (mergeOption == MergeOption.OverwriteCurrentValues)
            {
                current.Load(System.Web.Ria.Data.DataMembers.Read(loaded));
            }
        }

        protected void Require(EntityListOperations operation)
        {
            if ((this.Operations & operation) == 0)
            {
                throw new InvalidOperationException("This list does not allow " + operation + ".");
            }
        }
    }

    public sealed class EntityList<T> : EntityList, IEnumerable<T>
        where T : Entity
    {
        internal EntityList(EntityListOperations operations)
            : base(operations)
        {
        }

        public void Add(T entity)
        {
            this.Require(EntityListOperations.Add);
            entity.List = this;
            entity.IsNew = true;
            this.Entities.Add(entity);
        }

        public void Remove(T entity)
        {
            this.Require(EntityListOperations.Remove);
            if (this.Entities.Remove(entity))
            {
                if (!entity.IsNew)
                {
                    this.Removed.Add(entity);
                }
                entity.List = null;
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.Entities.Cast<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntityList> lists = new Dictionary<Type, EntityList>();

        internal IEnumerable<EntityList> Lists
        {
            get
            {
                return this.lists.Values;
            }
        }

        public EntityList<T> GetEntityList<T>()
            where T : Entity
        {
            return (EntityList<T>)this.lists[typeof(T)];
        }

        protected void CreateEntityList<T>(EntityListOperations operations)
            where T : Entity
        {
            this.lists.Add(typeof(T), new EntityList<T>(operations));
        }
    }
}
