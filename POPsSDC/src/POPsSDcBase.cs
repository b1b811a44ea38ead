/*
 * Declares three enums: two SDC kinds, two environments, four status values.
 */
namespace POPsSDC
{

    public enum SDCType
    {
        VSDC, ESDC
    }

    public enum SDCEnvorinment
    {
        Live, Test
    }

    public enum StatusEnum { NotConfigured, Running, Stopped, Problem }

}
