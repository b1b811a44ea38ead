/*
 * Maps item categories to and from raw rows and sends each operation to CategoryRepository;
 * filters become a where clause through FiltersToWhereCluase, and Save copies the returned key
 * into CategoryCode.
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
    public class ItemCategoryFactory : BFactoryBase<ItemCategory>
    {
        public override ItemCategory CreateNew()
        {
            var rtn = new ItemCategory();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(ItemCategory obj)
        {
            CategoryRepository.Delete(ItemCategory.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            // Every row matching the combined filter clause is deleted; no extra condition narrows
            // the clause here.
            CategoryRepository.DeleteAll(Generic.FilterExpression.FiltersToWhereCluase(filters));
        }

        public override IReadOnlyList<ItemCategory> LoadAll()
        {
            return CategoryRepository.GetAll(null).Select(o => { return ItemCategory.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<ItemCategory> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            return CategoryRepository.GetAll(Generic.FilterExpression.FiltersToWhereCluase(filters)).Select(o => { return ItemCategory.FromRawObject(o); }).ToList();
        }

        public override void Save(ItemCategory obj)
        {
            // The repository's key replaces CategoryCode, and only then is IsNew cleared.
            obj.CategoryCode = CategoryRepository.InsertOrUpdate(ItemCategory.ToRawObject(obj));
            obj.IsNew = false;
        }
    }
}
