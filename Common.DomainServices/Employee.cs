/*
 * Maps rows of the Employee table to the objects that the domain service answers and the example
 * program prints, keyed by EmployeeID.
 */
namespace Common.DomainServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Employee")]
    public partial class Employee
    {
        [Key]
        public int EmployeeID { get; set; }
        public string LoginID { get; set; }
        public string Title { get; set; }
        public DateTime HireDate { get; set; }
    }
}
