/*
 * Commands that move an item within a group, or a group itself, to an integer position. IsSubGroup
 * defaults to false in both.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class SortItemCommand
    {
        public string GroupCode { get; set; }
        public string ItemCode { get; set; }
        public int ItemPosition { get; set; }
        public bool IsSubGroup { get; set; } = false;
    }
    public class SortGroupCommand
    {
        public string GroupCode { get; set; }
        public int GroupPosition { get; set; }
        public bool IsSubGroup { get; set; } = false;
    }
}
