/*
 * Returns every employee. The handler awaits EmployeeRepository.GetEmployeesAsync and puts the
 * list into the response; the request itself carries no filters.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllEmployeesRequest : IRequest<GetAllEmployeesResponse>
    {

    }

    public class GetAllEmployeesHandler : IRequestHandler<GetAllEmployeesRequest, GetAllEmployeesResponse>
    {
        private readonly EmployeeRepository repository;

        public GetAllEmployeesHandler(EmployeeRepository repository)
        {
            this.repository = repository;
        }

        public async Task<GetAllEmployeesResponse> Handle(GetAllEmployeesRequest request, CancellationToken cancellationToken)
        {
            // The repository result replaces the empty list the response starts with.
            return new GetAllEmployeesResponse { Employees = await repository.GetEmployeesAsync() };
        }
    }

    public class GetAllEmployeesResponse : EnterpriseResponse
    {
        /// <summary>
        /// The list starts out empty, so a response built without assigning Employees serializes an
        /// empty array rather than null.
        /// </summary>
        public List<Employee> Employees { get; set; } = new List<Employee>();
    }
}
