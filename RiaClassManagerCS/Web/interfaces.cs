/*
 * Declares property contracts for school data: courses, grades, departments, office assignments
 * and people. Two small hierarchies share members: IOnlineCourse and IOnsiteCourse extend ICourse,
 * and IStudent and ITeacher extend IPerson, so code can handle either kind through its base
 * interface. Every member is a read-write property with no behavior.
 */
using System;
namespace RiaClassManagerCS.Web
{
    public interface ICourse
    {
        Int32 CourseID { get; set; }
        String Title { get; set; }
        Int32 Credits { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public interface ICourseGrade
    {
        Int32 EnrollmentID { get; set; }
        /// <summary>
        /// Grade is nullable, so an enrollment can exist without a recorded grade.
        /// </summary>
        Decimal? Grade { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;

    public interface IDepartment
    {
        Int32 DepartmentID { get; set; }
        String Name { get; set; }
        Decimal Budget { get; set; }
        DateTime StartDate { get; set; }
        /// <summary>
        /// Administrator is a nullable integer, so a department may have no administrator.
        /// </summary>
        Int32? Administrator { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public interface IOfficeAssignment
    {
        Int32 InstructorID { get; set; }
        String Location { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public interface IOnlineCourse : ICourse
    {
        String URL { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public interface IOnsiteCourse : ICourse
    {
        String Location { get; set; }
        String Days { get; set; }
        DateTime Time { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public interface IPerson
    {
        Int32 PersonID { get; set; }
        String LastName { get; set; }
        String FirstName { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;

    public interface IStudent : IPerson
    {
        DateTime EnrollmentDate { get; set; }
    }
}
namespace RiaClassManagerCS.Web
{
    using System;

    public interface ITeacher : IPerson
    {
        /// <summary>
        /// The Teacher entity implements this interface, so it must expose PersonID, LastName,
        /// FirstName and HireDate.
        /// </summary>
        DateTime HireDate { get; set; }
    }
}
