/*
 * Plain settable record of a person's hire date, first and last names, and age.
 */
namespace WpfApplication89
{
    public class Employee
    {
        public System.DateTime HireDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int Age { get; set; }
    }
}
