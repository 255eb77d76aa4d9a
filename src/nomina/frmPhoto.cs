/*
 * Captures a still photo from a webcam as JPEG bytes. Load lists the video input devices; Iniciar
 * plays the selected one in the preview, Foto copies the current frame into the picture box, and
 * Usar stops the camera, writes that picture into msFoto and closes. Closing the form by any route
 * also signals the camera to stop.
 */
using System;
using DevExpress.XtraEditors;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Drawing.Imaging;
using System.IO;

namespace Nomina
{
    public partial class frmPhoto : DevExpress.XtraEditors.XtraForm
    {
        public MemoryStream msFoto = new MemoryStream();

        public frmPhoto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enumerated in the same order as the combo items, so a combo index picks the matching
        /// device.
        /// </summary>
        FilterInfoCollection Dispositivos;

        private void frmPhoto_Load(object sender, EventArgs e)
        {
            Dispositivos = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo DispVideo in Dispositivos)
            {
                cbDispositivos.Items.Add(DispVideo.Name);
            }
            if (cbDispositivos.Items.Count > 0)
                cbDispositivos.SelectedIndex = 0;
        }

        VideoCaptureDevice FuenteVideo;

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            // With no camera found nothing is selected and starting does nothing.
            if (cbDispositivos.SelectedIndex < 0)
                return;
            btnIniciar.Enabled = false;
            btnDetener.Enabled = true;
            btnFoto.Enabled = true;
            FuenteVideo = new VideoCaptureDevice(Dispositivos[cbDispositivos.SelectedIndex].MonikerString);
            videoSourcePlayer1.VideoSource = FuenteVideo;
            videoSourcePlayer1.Start();
        }

        private void btnDetener_Click(object sender, EventArgs e)
        {
            btnIniciar.Enabled = true;
            btnDetener.Enabled = false;
            btnFoto.Enabled = false;
            videoSourcePlayer1.SignalToStop();
        }

        private void btnFoto_Click(object sender, EventArgs e)
        {
            System.Drawing.Bitmap CopiaVideo = videoSourcePlayer1.GetCurrentVideoFrame();
            // Before the camera delivers its first frame there is nothing to capture.
            if (CopiaVideo == null)
            {
                return;
            }
            // The old frame is disposed only after it is replaced, so the picture box never holds
            // a disposed image.
            System.Drawing.Image anterior = pictureEdit1.Image;
            pictureEdit1.Image = CopiaVideo;
            if (anterior != null)
            {
                anterior.Dispose();
            }
            btnUsar.Visible = true;
        }

        private void btnUsar_Click(object sender, EventArgs e)
        {
            videoSourcePlayer1.SignalToStop();
            // btnUsar becomes visible only after a frame is shown, so Image is set here.
            pictureEdit1.Image.Save(msFoto, ImageFormat.Jpeg);
            this.Close();
        }

        private void frmPhoto_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            videoSourcePlayer1.SignalToStop();
        }
    }
}
