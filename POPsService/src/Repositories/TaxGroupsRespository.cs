/*
 * Maps the tax groups returned by GetTaxInfo(true) into TaxGroup models. Each group keeps its
 * rate, name and included flag, and its tax items are reduced to id, sort and compound flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Threading.Tasks;
using ZENMETOR.Util;
using DorteRel.Helper;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class TaxGroupsRespository : BaseRepository
    {
        public Task<List<TaxGroup>> GetTaxesGroupsAsync()
        {
            var taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);

            // Items are ordered by Sort before mapping. The group's Rate becomes TotalRate, and
            // the items' own rates and names are not copied.
            return Task.FromResult(
                taxInfo.TaxGroups.Select(x => new TaxGroup
                {
                    Id = x.Id,
                    TotalRate = x.Rate,
                    Name = x.Name,
                    IsIncluded = x.IsIncluded,
                    Taxes = x.TaxItems.OrderBy(y => y.Sort).Select(y => new TaxGroupItem
                    {
                        Sort = y.Sort,
                        TaxId = y.Id,
                        IsCompound = y.IsCompound,
                    }).ToList()
                }).ToList());
        }
    }
}
