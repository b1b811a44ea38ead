/*
 * Maps tax items and tax groups from TaxesRepository into the TaxDTO and TaxGroupDTO shapes. Both
 * methods pass false to the repository and copy fields one to one, converting the flag by casting
 * it to Models.IntegratorsDTOs.TaxFlag. Unlike the other controllers here, neither method catches
 * exceptions, so repository errors reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.IntegratorsDTOs;

namespace DorteRel.PublicApi
{
    public class TaxController
    {
        public static List<TaxDTO> GetTaxes()
        {
            var taxes = DorteRel.Repositories.TaxesRepository.GetTaxItems(false);
            var list = new List<TaxDTO>();
            foreach (var tax in taxes)
            {
                // MinTax is copied for single tax items, but group details do not set it; they
                // carry Sort and IsCompound instead.
                var t = new TaxDTO()
                {
                    Id = tax.Id,
                    Name = tax.Name,
                    SecondName = tax.SecondName,
                    Code = tax.Code,
                    IsIncluded = tax.IsIncluded,
                    Rate = tax.Rate,
                    Active = tax.Active,
                    BreakdownLabel = tax.BreakdownLabel,
                    BreakdownLabelSecondary = tax.BreakdownLabelSecondary,
                    MinTax = tax.MinTax,
                    Flag = (Models.IntegratorsDTOs.TaxFlag)tax.Flag,
                };

                list.Add(t);
            }

            return list;
        }

        public static List<TaxGroupDTO> GetTaxGroups()
        {
            var groups = DorteRel.Repositories.TaxesRepository.GetTaxGroups(false);
            var list = new List<TaxGroupDTO>();
            foreach (var group in groups)
            {
                // Each group's items are projected into a new list, so the returned group does not
                // share its item list with the repository object.
                var items = group.TaxItems
                    .Select(x => new TaxGroupDetailsDTO
                    {
                        Id = x.Id,
                        Name = x.Name,
                        SecondName = x.SecondName,
                        Code = x.Code,
                        IsIncluded = x.IsIncluded,
                        Rate = x.Rate,
                        Active = x.Active,
                        BreakdownLabel = x.BreakdownLabel,
                        BreakdownLabelSecondary = x.BreakdownLabelSecondary,
                        Flag = (Models.IntegratorsDTOs.TaxFlag)x.Flag,
                        Sort = x.Sort,
                        IsCompound = x.IsCompound
                    })
                    .ToList();

                // Rate and IsIncluded are taken from the group itself and are not recomputed from
                // its items.
                var g = new TaxGroupDTO()
                {
                    Id = group.Id,
                    Name = group.Name,
                    SecondName = group.SecondName,
                    Code = group.Code,
                    Rate = group.Rate,
                    IsIncluded = group.IsIncluded,
                    Active = group.Active,
                    TaxItems = items
                };

                list.Add(g);
            }

            return list;
        }
    }
}
