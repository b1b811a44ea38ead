/*
 * Response that adds the list of TableDetails produced by the tables handler to
 * EnterpriseResponse.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubGetTablesResponse : EnterpriseResponse
    {
        public List<TableDetails> Tables { get; set; }
    }
}
