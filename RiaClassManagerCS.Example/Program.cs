namespace RiaClassManagerCS.Example
{
    using System;
    using RiaClassManagerCS.Web;

    /// <summary>
    /// The host's part, in place of the Silverlight application: given the running web
    /// application's address, it prints the teachers, adds the teacher named on the command line,
    /// submits, and prints the teachers again.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: RiaClassManagerCS.Example <application address> <last name> <first name>");
                return 2;
            }
            SchoolContext context = new SchoolContext(new Uri(new Uri(args[0]), "DataService.axd/RiaClassManagerCS-Web-SchoolService/"));
            context.LoadTeachers();
            Print(context);
            context.Teachers.Add(new Teacher { LastName = args[1], FirstName = args[2], HireDate = DateTime.Today });
            context.SubmitChanges();
            Console.WriteLine();
            Print(context);
            return 0;
        }

        private static void Print(SchoolContext context)
        {
            foreach (Teacher teacher in context.Teachers)
            {
                Console.WriteLine("{0}\t{1}, {2}\thired {3:yyyy-MM-dd}", teacher.PersonID, teacher.LastName, teacher.FirstName, teacher.HireDate);
            }
        }
    }
}
