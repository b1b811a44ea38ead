using ZENMETOR.Util;
using Models;
using Models.Enum;
using System.Collections.Generic;
using System.Linq;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_METAWHATSAPP_OPTIONS : ZENMETOR.Util.POSForm
    {
        private List<Templates> GetApprovedTemplates()
        {
            // A template with no BODY component or no example compares as null, which is false, so
            // it is left out. Only the first sample set is counted. The templates are the ones
            // LoadTemplates fetched.
            return this._Templates.Where(m => m.Cateogry == "Utility" && m.Components.Where(x => x.Type == ComponentType.body.ToString().ToUpper()).FirstOrDefault()?.Example?.BodyText[0].Count() >= 3).ToList();
        }
    }
}
