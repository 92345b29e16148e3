/*
 * Runs Dapper queries against the SQLite Employee table, opening a fresh connection for each call
 * and mapping rows onto Employee by column name.
 */
using Dapper;
using EmpLibrary.IRepository;
using EmpLibrary.Models;
using Microsoft.Data.Sqlite;

namespace EmpLibrary.Repository
{
    public class EmployeeRepository(string connectionString) : IEmployeeRepository
    {
        private SqliteConnection Connect() => new(connectionString);

        public Task<IEnumerable<Employee>> GetAll() =>
            Connect().QueryAsync<Employee>("SELECT * FROM Employee");

        /// <summary>
        /// Returns null when no row matches the given id.
        /// </summary>
        public Task<Employee> GetOne(int eid) =>
            Connect().QueryFirstOrDefaultAsync<Employee>("SELECT * FROM Employee WHERE Eid = @eid", new { eid });

        /// <summary>
        /// Eid is left out so SQLite assigns it as the INTEGER PRIMARY KEY; the result is the
        /// number of rows affected, e.g. 1.
        /// </summary>
        public Task<int> Insert(Employee employee) =>
            Connect().ExecuteAsync("INSERT INTO Employee (Name) VALUES (@Name)", employee);

        public Task<int> Update(Employee employee) =>
            Connect().ExecuteAsync("UPDATE Employee SET Name = @Name WHERE Eid = @Eid", employee);

        public Task<int> Delete(int eid) =>
            Connect().ExecuteAsync("DELETE FROM Employee WHERE Eid = @eid", new { eid });
    }
}
