/*
 * Response that extends EnterpriseResponse with a computer id, an integer version and a database
 * IP.
 */
using MediatR;
using System;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class EchoResponse : EnterpriseResponse
    {
        public string ComputerId { get; set; }
        public int Version { get; set; }
        public string DBIP { get; set; }
    }

}
