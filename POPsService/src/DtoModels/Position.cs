/*
 * Holds integer X and Y coordinates together with a page number.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Position
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Page { get; set; }
    }

}
