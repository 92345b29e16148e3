/*
 * Creates the Employee table if needed, then hosts controllers that share one repository on the
 * same database file.
 */
using Dapper;
using EmpLibrary.IRepository;
using EmpLibrary.Repository;
using Microsoft.Data.Sqlite;

var db = "Data Source=employee.db";
new SqliteConnection(db).Execute("CREATE TABLE IF NOT EXISTS Employee (Eid INTEGER PRIMARY KEY, Name TEXT)");
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
// One instance serves all requests.
builder.Services.AddSingleton<IEmployeeRepository>(new EmployeeRepository(db));
var app = builder.Build();
app.MapControllers();
app.Run();
