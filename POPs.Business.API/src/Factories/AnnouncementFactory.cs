/*
 * Maps announcements between the business model and the repository's raw rows: each operation
 * converts with Announcement.ToRawObject or FromRawObject and calls a static
 * AnnouncementRepository method. Filters become a where clause through
 * FilterExpression.FiltersToWhereCluase, and Save writes the returned key back onto the object.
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
    public class AnnouncementFactory : BFactoryBase<Announcement>
    {
        public override Announcement CreateNew()
        {
            var rtn = new Announcement();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(Announcement obj)
        {
            AnnouncementRepository.Delete(Announcement.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            AnnouncementRepository.DeleteAll(Generic.FilterExpression.FiltersToWhereCluase(filters));
        }

        public override IReadOnlyList<Announcement> LoadAll()
        {
            // Null is passed to GetAll in place of a where clause, and the converted rows are
            // collected into a list for the caller.
            return AnnouncementRepository.GetAll(null).Select(o => { return Announcement.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<Announcement> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            return AnnouncementRepository.GetAll(Generic.FilterExpression.FiltersToWhereCluase(filters)).Select(o => { return Announcement.FromRawObject(o); }).ToList();
        }

        public override void Save(Announcement obj)
        {
            var id = AnnouncementRepository.InsertOrUpdate(Announcement.ToRawObject(obj));
            // The key comes back in two parts that are joined as text, since Item2 is turned into
            // a string first; parts 3 and 12 give the code "312". IsNew is cleared only after the
            // code is stored.
            obj.AnnouncementCode = id.Item1 + id.Item2.ToString();
            obj.IsNew = false;
        }
    }
}
