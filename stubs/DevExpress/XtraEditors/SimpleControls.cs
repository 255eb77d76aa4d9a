// Stand-in for DevExpress (not served by any registry): label, button, group box and split container built on the
// WinForms controls; only the members the Nómina sources use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton owner;
        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
    }

    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                // Only MiddleCenter changes the layout in this stub, and any other location keeps
                // the image before the text, unlike DevExpress, which places the image where
                // ImageLocation says.
                if (value == ImageLocation.MiddleCenter)
                {
                    TextImageRelation = TextImageRelation.Overlay;
                    ImageAlign = ContentAlignment.MiddleCenter;
                }
            }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    // One side of a SplitContainerControl.
    public class SplitGroupPanel : Panel
    {
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };

        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(panel1);
            base.Panel2.Controls.Add(panel2);
        }

        public new SplitGroupPanel Panel1 { get { return panel1; } }
        public new SplitGroupPanel Panel2 { get { return panel2; } }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { if (value > Panel1MinSize && value < Width - Panel2MinSize) SplitterDistance = value; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
