/*
 * Lists the selectable CID_MODEL values; NONE is zero, so it is the default.
 */
namespace POPs
{
    public enum CID_MODEL
    {
        NONE = 0,
        CTI_136 = 1,
        MLM_2X = 2,
        MLM_4X = 3,
        MLM_8X = 4,
        CallerID_com = 5,
        AD101 = 6,
        DSPC_DUO = 7,
        DSPC_DUO_ENVOIS_SRM800 = 8,
    }
}
