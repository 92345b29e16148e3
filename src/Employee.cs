/*
 * Row shape for the Employee table, mapped by column name.
 */
namespace EmpLibrary.Models
{
    public class Employee
    {
        public int Eid { get; set; }
        public string Name { get; set; }
    }
}
