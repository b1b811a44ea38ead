// Stand-in for ComponentOne's C1Input button (commercial, served by no registry): a WinForms button that keeps its look settings.
namespace C1.Win.C1Input
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue }

    public class C1Button : System.Windows.Forms.Button
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
    }
}
