/*
 * Answers a MediatR query for customers. The handler passes the request's four optional filters
 * straight to CustomersRepository.GetCustomers, which does all the filtering, and wraps the
 * returned list in a response whose code and message come from EnterpriseResponse.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;

    using global::POPsService.WebAPI.EnterpriseApi.DtoModels;
    using global::POPsService.WebAPI.EnterpriseApi.Repositories;

    public class GetAllCustomersRequest : IRequest<GetAllCustomersResponse>
    {
        /// <summary>
        /// Each filter may be left null; the handler forwards nulls unchanged.
        /// </summary>
        public StatusEnum? WithStatus { get; set; }
        public string NameStartswith { get; set; }
        public DateTimeOffset? AfterDateTime { get; set; }
        public string[] Specific { get; set; }
    }

    public class GetAllCustomersHandler : IRequestHandler<GetAllCustomersRequest, GetAllCustomersResponse>
    {
        private readonly CustomersRepository customersRepository;

        public GetAllCustomersHandler(CustomersRepository customersRepository)
        {
            this.customersRepository = customersRepository;
        }

        public async Task<GetAllCustomersResponse> Handle(GetAllCustomersRequest request, CancellationToken cancellationToken)
        {
            // The first two arguments are positional and the last two are named, so the
            // repository's parameter order matters for status and name only.
            return new GetAllCustomersResponse { Customers = await this.customersRepository.GetCustomers(request.WithStatus,request.NameStartswith, afterDateTime: request.AfterDateTime,specific: request.Specific) };
        }
    }

    public class GetAllCustomersResponse: EnterpriseResponse
    {
        /// <summary>
        /// The initial empty list is replaced by the repository result on every successful call.
        /// </summary>
        public List<Customer> Customers { get; set; } = new List<Customer>();
    }
}
