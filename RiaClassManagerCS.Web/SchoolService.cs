namespace RiaClassManagerCS.Web
{
    using System.Data.Entity;
    using System.Linq;
    using System.Web.Ria;

    /// <summary>
    /// The domain service that the client's SchoolContext calls through DataService.axd: it loads,
    /// adds, edits and removes teachers.
    /// </summary>
    [EnableClientAccess()]
    public class SchoolService : LinqToEntitiesDomainService<SchoolEntities>
    {
        public IQueryable<Teacher> GetTeachers()
        {
            return this.Context.Persons.OfType<Teacher>();
        }

        public void InsertTeacher(Teacher teacher)
        {
            this.Context.AddToPersons(teacher);
        }

        public void UpdateTeacher(Teacher teacher)
        {
            this.Context.AttachTo("Persons", teacher);
            this.Context.ObjectStateManager.ChangeObjectState(teacher, EntityState.Modified);
        }

        public void DeleteTeacher(Teacher teacher)
        {
            this.Context.AttachTo("Persons", teacher);
            this.Context.DeleteObject(teacher);
        }
    }
}
