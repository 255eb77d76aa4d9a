// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina sources. Shows a report's pages in a preview window (creating the document first if needed).
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : PrintTool
    {
        public ReportPrintTool(XtraReport report)
            : base(() => { if (!report.DocumentCreated) report.CreateDocument(); return report.Pages; }, report.GetType().Name)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }
    }
}
