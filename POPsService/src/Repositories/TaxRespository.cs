/*
 * Converts each tax item returned by GetTaxInfo(true) into a Tax model and turns its numeric id
 * into a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Threading.Tasks;
using ZENMETOR.Util;
using System.Data;
using DorteRel.Helper;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class TaxRespository : BaseRepository
    {
        public Task<List<Tax>> GetTaxesAsync()
        {
            var taxes = DorteRel.Helper.Util.GetTaxInfo(true);
            // Flag is converted through text: its ToString result is parsed into TaxFlag.
            // Enum.Parse throws ArgumentException when that text is neither a TaxFlag name nor a
            // number.
            return Task.FromResult(
                taxes.TaxItems.Select(x => new Tax
                {
                    Id = x.Id.ToString(),
                    Rate = x.Rate,
                    Name = x.Name,
                    SecondName = x.SecondName,
                    IsIncluded = x.IsIncluded,
                    Flag = (TaxFlag)System.Enum.Parse(typeof(TaxFlag), x.Flag.ToString())
                }).ToList());
        }
    }
}
