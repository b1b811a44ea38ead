// Stand-in for ComponentOne's C1Command docking tab (commercial, served by no registry): a tab control that hosts
// C1DockingTabPage pages, on WinForms' TabControl; the look settings are kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public enum VisualStyle { Custom, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue }
    public enum TabStyleEnum { Plain, Rectangle, Sheets, Office, Office12, Office2007, Office2010, Bounded, ExcelTabs }
    public enum TabSizeModeEnum { Normal, Fit }

    public class C1DockingTab : TabControl, ISupportInitialize
    {
        public event EventHandler SelectedTabChanged;

        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
        public TabStyleEnum TabStyle { get; set; }
        public int TabsSpacing { get; set; }
        public int TabAreaSpacing { get; set; }
        public bool SelectedTabBold { get; set; }
        public bool TabsShowFocusCues { get; set; }
        public int SplitterWidth { get; set; }

        public bool MultiLine
        {
            get { return Multiline; }
            set { Multiline = value; }
        }

        public TabSizeModeEnum TabSizeMode
        {
            get { return SizeMode == System.Windows.Forms.TabSizeMode.FillToRight ? TabSizeModeEnum.Fit : TabSizeModeEnum.Normal; }
            set { SizeMode = value == TabSizeModeEnum.Fit ? System.Windows.Forms.TabSizeMode.FillToRight : System.Windows.Forms.TabSizeMode.Normal; }
        }

        public new C1DockingTabPage SelectedTab
        {
            get { return base.SelectedTab as C1DockingTabPage; }
            set { base.SelectedTab = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedTabChanged != null) SelectedTabChanged(this, e);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class C1DockingTabPage : TabPage
    {
        public Color TabBackColor { get; set; }
        public Color TabBackColorSelected { get; set; }

        public string CaptionText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
