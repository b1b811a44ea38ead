/*
 * Defines a measurement unit by code, name and integer scale; ScaleFormat can be set only inside
 * this assembly.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class MeasurementUnit
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Scale { get; set; }
        public object ScaleFormat { get; internal set; }
    }
}
