namespace RiaClassManagerCS.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Ria.Data;
    using System.Windows.Ria.Data;


    // The DomainContext corresponding to the following DomainService defined for this project:
    //     RiaClassManagerCS.Web.SchoolService
    public sealed class SchoolContext : DomainContext
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolContext"/> class.
        /// </summary>
        public SchoolContext() : 
                base(new HttpDomainClient(new Uri("DataService.axd/RiaClassManagerCS-Web-SchoolService/", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolContext"/> class with
        /// the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI to the SchoolService service.</param>
        public SchoolContext(Uri serviceUri) :
                base(new HttpDomainClient(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolContext"/> class with
        /// the specified service implementation.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use when making requests.</param>
        public SchoolContext(DomainClient domainClient) :
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="Teacher"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntityList<Teacher> Teachers
        {
            get
            {
                // This is a live view of the container's tracked list, so repeated loads merge
                // into one list rather than replacing it.
                return base.Entities.GetEntityList<Teacher>();
            }
        }

        /// <summary>
        /// Gets the singleton <see cref="IQueryable{T}"/> used to load the <see cref="Teacher"/> entity set.
        /// </summary>
        public static IQueryable<Teacher> TeachersQuery
        {
            get
            {
                return _TeachersQuery;
            }
        }

        /// <summary>
        /// Every load goes through this overload, calling the server query "GetTeachers" with no
        /// parameters; the query is applied on top of its results.
        /// </summary>
        [LoadMethodAttribute(typeof(Teacher))]
        public void LoadTeachers(IQueryable<Teacher> query, MergeOption mergeOption, object userState)
        {
            base.Load("GetTeachers", null, query, mergeOption, userState);
        }

        [LoadMethodAttribute(typeof(Teacher))]
        public void LoadTeachers()
        {
            // A null query loads every teacher. KeepCurrentValues keeps local edits on entities
            // that are already loaded instead of overwriting them with server values.
            this.LoadTeachers(null, MergeOption.KeepCurrentValues, null);
        }

        [LoadMethodAttribute(typeof(Teacher))]
        public void LoadTeachers(IQueryable<Teacher> query, object userState)
        {
            // Uses the same KeepCurrentValues merge as the parameterless overload; call the
            // three-argument form to pick another MergeOption.
            this.LoadTeachers(query, MergeOption.KeepCurrentValues, userState);
        }

        /// <summary>
        /// Creates a new instance of the DomainContext's entity container.
        /// </summary>
        /// <returns>New instance of the DomainContext's entity container.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new SchoolContextEntityContainer();
        }

        /// <summary>
        /// An empty in-memory source shared by all instances; it only serves as a root to build
        /// query expressions on, and is never enumerated for data.
        /// </summary>
        private static IQueryable<Teacher> _TeachersQuery = new List<Teacher>().AsQueryable<Teacher>();

        /// <summary>
        /// Entity container for SchoolContext which tracks both
        /// outgoing and incoming entities.
        /// </summary>
        internal sealed class SchoolContextEntityContainer : EntityContainer
        {

            public SchoolContextEntityContainer()
            {
                // Add, Remove and Update are all enabled, so the client can create, delete and
                // edit teachers. Leaving a flag out would reject that kind of change on this list.
                this.CreateEntityList<Teacher>(EntityListOperations.Add | EntityListOperations.Remove | EntityListOperations.Update);
            }
        }
    }
}
