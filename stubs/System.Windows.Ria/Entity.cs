// Stand-in for the client side of the client/server data framework: an entity that validates its
// edits and keeps the original values of the data members it changes.
namespace System.Windows.Ria.Data
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Ria.Data;

    public abstract class Entity
    {
        private readonly Dictionary<string, object> originalValues = new Dictionary<string, object>();

        /// <summary>
        /// The list that tracks this entity; null while it is tracked by none.
        /// </summary>
        internal EntityList List;

        /// <summary>
        /// Added to its list and not yet submitted.
        /// </summary>
        internal bool IsNew;

        internal bool IsEdited;

        public abstract object GetIdentity();

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.List == null || this.IsNew)
            {
                return;
            }
            if ((this.List.Operations & EntityListOperations.Update) == 0)
            {
                throw new InvalidOperationException("The list of " + this.GetType().Name + " entities does not allow edits.");
            }
            if (!this.originalValues.ContainsKey(propertyName))
            {
                this.originalValues[propertyName] = this.GetType().GetProperty(propertyName).GetValue(this);
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (this.List != null && !this.IsNew)
            {
                this.IsEdited = true;
            }
        }

        /// <summary>
        /// Takes the server's values; the entity then counts as unchanged.
        /// </summary>
        internal void Load(IDictionary<string, object> values)
        {
            EntityList list = this.List;
            this.List = null;
            DataMembers.Write(this, values);
            this.List = list;
            this.IsNew = false;
            this.IsEdited = false;
            this.originalValues.Clear();
        }
    }
}
