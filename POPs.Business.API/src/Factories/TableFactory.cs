/*
 * Maps tables between the business model and raw rows and sends each create, read, update and
 * delete operation to TableRepository, turning FilterExpression arrays into where clause text with
 * FiltersToWhereCluase.
 */
using Models.CSharp;
using System.Collections.Generic;
using System.Linq;
using DorteRel.Repositories;
using Models.RawModels;
using Models.Enum;
using Models;

namespace POPs.Business.API.Factories
{
    public class TableFactory : BFactoryBase<Table>
    {
        public override Table CreateNew()
        {
            var rtn = new Table();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(Table obj)
        {
            TableRepository.Delete(Table.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            TableRepository.DeleteAll(Generic.FilterExpression.FiltersToWhereCluase(filters));
        }

        public override IReadOnlyList<Table> LoadAll()
        {
            // The where clause is null here, unlike LoadByFilter; the rows are converted one by
            // one and collected into a list.
            return TableRepository.GetAll(null).Select(o => { return Table.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<Table> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            return TableRepository.GetAll(Generic.FilterExpression.FiltersToWhereCluase(filters)).Select(o => { return Table.FromRawObject(o); }).ToList();
        }

        public override void Save(Table obj)
        {
            // The returned id is assigned to TableCode as it is, with no joining of key parts, and
            // IsNew is cleared afterwards.
            var id = TableRepository.InsertOrUpdate(Table.ToRawObject(obj));
            obj.TableCode = id;
            obj.IsNew = false;
        }
    }
}
