using EmpLibrary.IRepository;

namespace webapi.Controllers
{
    public partial class EmployeeController(IEmployeeRepository repo);
}
