/*
 * Holds one branch's code, name and product key; Hide starts false.
 */
namespace POPs.OPERATING.Settings
{
    class Branch
    {
        public string BranchCode { get; set; }
        public string Name { get; set; }
        public string ProductKey { get; set; }
        public bool Hide { get; set; } = false;
    }
}
