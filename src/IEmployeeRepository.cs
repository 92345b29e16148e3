/*
 * Async CRUD contract over Employee; the int results are affected-row counts in the SQLite
 * implementation.
 */
using EmpLibrary.Models;

namespace EmpLibrary.IRepository
{
    public interface IEmployeeRepository
    {
        Task<IEnumerable<Employee>> GetAll();
        Task<Employee> GetOne(int eid);
        Task<int> Insert(Employee employee);
        Task<int> Update(Employee employee);
        Task<int> Delete(int eid);
    }
}
