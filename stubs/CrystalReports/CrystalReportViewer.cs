// Stand-in for Crystal Reports' viewer control (CrystalDecisions.Windows.Forms): it shows the
// report given as ReportSource as plain text (ReportDocument.ToText) in a read-only multiline
// TextBox that fills the control.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    public class CrystalReportViewer : Control
    {
        readonly TextBox box = new TextBox();
        object source;

        public CrystalReportViewer()
        {
            box.Multiline = true;
            box.ReadOnly = true;
            box.WordWrap = false;
            box.ScrollBars = ScrollBars.Both;
            box.Font = new Font(FontFamily.GenericMonospace, 9F);
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
        }

        public object ReportSource
        {
            get { return source; }
            set
            {
                source = value;
                ReportDocument report = value as ReportDocument;
                box.Lines = report == null ? new string[0] : report.ToText().Replace("\r", "").Split('\n');
            }
        }

        public BorderStyle BorderStyle
        {
            get { return box.BorderStyle; }
            set { box.BorderStyle = value; }
        }

        // The stand-in has no tool bar, logo or tool panel; these keep what the forms set.
        public int ActiveViewIndex { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowRefreshButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
    }
}
