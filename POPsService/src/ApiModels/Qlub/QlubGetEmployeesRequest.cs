/*
 * Lists employees for the Qlub integration, optionally narrowed by name. The handler loads every
 * employee from EmployeeRepository and then filters in memory. It maps each remaining employee to
 * a QlubEmployee that carries only the code and the last name.
 */
using POPsService.WebAPI.EnterpriseApi.Repositories;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubGetEmployeesRequest: IRequest<QlubGetEmployeesResponse>
    {
        public string EmployeeName { get; set; }
    }

    public class QlubGetEmployeesRequestHandler : IRequestHandler<QlubGetEmployeesRequest, QlubGetEmployeesResponse>
    {
        private readonly EmployeeRepository employeeRepository;
        public QlubGetEmployeesRequestHandler(EmployeeRepository employeeRepository)
        {
            this.employeeRepository = employeeRepository;
        }

        public async Task<QlubGetEmployeesResponse> Handle(QlubGetEmployeesRequest request, CancellationToken cancellationToken)
        {
            var allEmployees = await this.employeeRepository.GetEmployeesAsync();
            var qlubEmployees = new List<QlubEmployee>();
            // A null, empty or whitespace-only name skips the filter, so all employees are
            // returned.
            if (!string.IsNullOrWhiteSpace(request.EmployeeName))
            {
                // This is an exact, case-insensitive match on LastName, not a prefix or contains
                // test. For example, "smith" matches "Smith" but not "Smithson".
                allEmployees = allEmployees.Where(m => m.LastName.Equals(request.EmployeeName,StringComparison.InvariantCultureIgnoreCase)).ToList();
            }

            foreach (var item in allEmployees)
                qlubEmployees.Add(new QlubEmployee { EmployeeCode = item.EmployeeCode, EmployeeName = item.LastName });
            return new QlubGetEmployeesResponse { Employees = qlubEmployees };
        }
    }

    public class QlubGetEmployeesResponse: EnterpriseResponse
    {
        /// <summary>
        /// This is always set by the handler, and it is an empty list when nothing matches.
        /// </summary>
        public List<QlubEmployee> Employees { get; set; }
    }

    public class QlubEmployee
    {
        public string EmployeeCode { get; set; }

        public string EmployeeName { get; set; }
    }
}
