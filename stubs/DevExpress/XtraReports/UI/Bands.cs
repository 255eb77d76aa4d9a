// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina report sources, only the members they use. The bands a report is made of.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        internal XtraReport OwnerReport;

        protected Band()
        {
            Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
        }

        public float HeightF { get; set; }

        public override XtraReport Report
        {
            get { return OwnerReport ?? base.Report; }
        }
    }

    /// <summary>Printed once for every row of the data member.</summary>
    public class DetailBand : Band
    {
    }

    /// <summary>Printed at the top of every page, inside the top margin.</summary>
    public class TopMarginBand : Band
    {
    }

    /// <summary>Printed at the bottom of every page, inside the bottom margin.</summary>
    public class BottomMarginBand : Band
    {
    }

    /// <summary>Printed at the top of every page's content.</summary>
    public class PageHeaderBand : Band
    {
    }

    /// <summary>Printed once after the last row.</summary>
    public class ReportFooterBand : Band
    {
    }

    /// <summary>A nested report printed after each row of its master: once for every row of its own
    /// DataMember (the rows related to the master row when a relation joins them), or once when it has none.</summary>
    public class DetailReportBand : Band
    {
        public DetailReportBand()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; private set; }
        public string DataMember { get; set; }
        public int Level { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReport report;
        private readonly DetailReportBand owner;

        internal BandCollection(XtraReport report)
        {
            this.report = report;
        }

        internal BandCollection(DetailReportBand owner)
        {
            this.owner = owner;
        }

        public void AddRange(Band[] bands)
        {
            foreach (Band band in bands) Add(band);
        }

        protected override void InsertItem(int index, Band item)
        {
            item.OwnerReport = report;
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].OwnerReport = null;
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }
}
