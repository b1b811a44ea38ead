/*
 * Describes one requested slip image: a Width and the Base64 result filled in later. Clone makes a
 * shallow memberwise copy.
 */
using System;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Shared
{
    public class BringImageCommandDescriper : ICloneable
    {
        public int Width { get; set; }

        public string ImageResponseAsBase64 { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
