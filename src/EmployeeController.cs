/*
 * Passes employee requests to repo and wraps each result in a 200 OK response. Reads return repo's
 * data unchanged, while insert, update and delete return an object whose success flag is true only
 * when repo returns a count above zero.
 */
using System.Threading.Tasks;
using EmpLibrary.IRepository;
using EmpLibrary.Models;
using Microsoft.AspNetCore.Mvc;

namespace webapi.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public partial class EmployeeController : ControllerBase
    {
        /// <summary>
        /// get
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> GetAll()
        {
            var emps = await repo.GetAll();
            return Ok(emps);
        }

        /// <summary>
        /// get one
        /// </summary>
        [HttpGet("{eid}")]
        public async Task<ActionResult> GetOne(int eid)
        {
            var employee = await repo.GetOne(eid);
            return Ok(employee);
        }

        [HttpPost]
        public async Task<ActionResult> Insert(Employee employee)
        {
            int i = await repo.Insert(employee);
            // A count of 0 gives success false, but the HTTP status is still 200.
            return Ok(new
            {
                success = i > 0
            });
        }

        [HttpPut("{eid}")]
        public async Task<ActionResult> Update(int eid, Employee employee)
        {
            // The eid from the route overwrites any Eid in the body, so the URL decides which
            // record is updated.
            employee.Eid = eid;
            int i = await repo.Update(employee);
            return Ok(new
            {
                success = i > 0
            });
        }

        [HttpDelete("{eid}")]
        public async Task<ActionResult> Delete(int eid)
        {
            int i = await repo.Delete(eid);
            return Ok(new
            {
                success = i > 0
            });
        }
    }
}
