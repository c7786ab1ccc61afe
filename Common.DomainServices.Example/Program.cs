namespace Common.DomainServices.Example
{
    using System;

    /// <summary>
    /// Prints the AdventureWorks employees through the generated domain service.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            IEmployeeService service = new AdventureWorks_DataEntitiesDomainService();
            foreach (Employee employee in service.RetrieveEmployees())
            {
                Console.WriteLine("{0}\t{1}\t{2}\t{3:yyyy-MM-dd}", employee.EmployeeID, employee.LoginID, employee.Title, employee.HireDate);
            }
        }
    }
}
