/*
 * Upserts a customer keyed by phone number. If a code is found for the phone, the existing record
 * is edited; otherwise a new customer is inserted and its generated code is kept.
 */
using MediatR;
using DorteRel.Repositories;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class InsertCustomerHandler : IRequestHandler<InsertCustomerRequest, InsertCustomerResponse>
    {
        private readonly CustomersRepository repository;
        public InsertCustomerHandler(CustomersRepository repository)
        {
            this.repository = repository;
        }

        public async Task<InsertCustomerResponse> Handle(InsertCustomerRequest request, CancellationToken cancellationToken)
        {
            // Overwrites any CustomerCode the caller sent with the code looked up by phone,
            // through CustomerRepository rather than the injected repository.
            request.Customer.CustomerCode=CustomerRepository.GetCustomerCodeByPhone(request.Customer.Phone);
            
            // A null, empty or whitespace code takes the insert path.
            if ( string.IsNullOrWhiteSpace(request.Customer.CustomerCode) )
            {
                var customerCode = await repository.InsertCustomer(request.Customer);
                request.Customer.CustomerCode = customerCode;
            }
            else
            {
                await repository.EditCustomer(request.Customer);
            }

            // The code is returned either way: the looked-up code after an edit, or the new code
            // after an insert.
            return new InsertCustomerResponse()
            {

                CustomerCode = request.Customer.CustomerCode,
            };
           
        }
    }

}
