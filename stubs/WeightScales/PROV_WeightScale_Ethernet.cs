// Stand-in for the scale vendor library's PROV_WeightScale_Ethernet (PRO-V "MD512" and RONGTA RLS1000C
// "MD513" network scales): no scale is reachable here, so a query gets no answer, ReceivedData stays
// null and no event is raised (F_WEIGHT then takes its no-answer path).
using PrintXP.WeightScale;

namespace WeightScales.Scales
{
    public class PROV_WeightScale_Ethernet : IWeightScale
    {
        public PROV_WeightScale_Ethernet(string model)
        {
        }

        public WeightInfo.WeightUnit ScaleUnit { get; set; }

        public string ReceivedData => null;

        public event WeightScaleReponseReceivedEventHandler ResponseReceived { add { } remove { } }

        public event WeightChangedEventHandler WeightChanged { add { } remove { } }

        public void QueryWeightScale()
        {
        }

        public void Dispose()
        {
        }
    }
}
