/*
 * Converts items between business objects and raw rows and delegates storage to ItemRepository;
 * loads return a fresh list built by Item.FromRawObject, and Save writes the repository's key into
 * ItemCode.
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
    public class ItemFactory : BFactoryBase<Item>
    {
        public override Item CreateNew()
        {
            var rtn = new Item();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(Item obj)
        {
            ItemRepository.Delete(Item.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            ItemRepository.DeleteAll(Generic.FilterExpression.FiltersToWhereCluase(filters));
        }

        public override IReadOnlyList<Item> LoadAll()
        {
            return ItemRepository.GetAll(null).Select(o => { return Item.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<Item> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            // The filters are rendered into one where clause string before the query, with no
            // other condition added.
            return ItemRepository.GetAll(Generic.FilterExpression.FiltersToWhereCluase(filters)).Select(o => { return Item.FromRawObject(o); }).ToList();
        }

        public override void Save(Item obj)
        {
            // InsertOrUpdate's result becomes ItemCode, after which the item is no longer marked
            // new.
            obj.ItemCode = ItemRepository.InsertOrUpdate(Item.ToRawObject(obj));
            obj.IsNew = false;
        }
    }
}
