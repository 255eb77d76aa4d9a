// Stand-in for AForge.NET (a camera is a device): the device list holds one generated camera, whose frames are drawn
// by a timer (a moving colour gradient with the time and a frame counter), 15 a second.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        // DirectShow's video input device category.
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        internal FilterInfo(string name, string monikerString) { Name = name; MonikerString = monikerString; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : IEnumerable
    {
        internal const string GeneratedCamera = "@device:stand-in:generated-camera";
        private readonly List<FilterInfo> filters = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                filters.Add(new FilterInfo("Cámara generada (stand-in)", GeneratedCamera));
        }

        public FilterInfo this[int index] { get { return filters[index]; } }

        public IEnumerator GetEnumerator() { return filters.GetEnumerator(); }
    }

    public class VideoCaptureDevice : IVideoSource
    {
        private const int Width = 320, Height = 240;
        private readonly string moniker;
        private Timer timer;
        private int frameNumber;

        public VideoCaptureDevice(string monikerString) { moniker = monikerString; }

        public event NewFrameEventHandler NewFrame;

        public bool IsRunning { get { return timer != null; } }

        // Only the listed device gives frames; any other moniker names no device.
        public void Start()
        {
            if (timer != null || moniker != FilterInfoCollection.GeneratedCamera) return;
            timer = new Timer(s => Produce(), null, 0, 1000 / 15);
        }

        public void SignalToStop()
        {
            Timer t = timer;
            timer = null;
            t?.Dispose();
        }

        private void Produce()
        {
            if (timer == null) return;
            int n = Interlocked.Increment(ref frameNumber);
            using (Bitmap frame = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(frame))
                {
                    float hue = (n * 4) % 360;
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), FromHue(hue), FromHue((hue + 120) % 360), 45f))
                        g.FillRectangle(brush, 0, 0, Width, Height);
                    int x = (n * 6) % (Width + 60) - 30;
                    g.FillEllipse(Brushes.White, x, Height / 2 - 30, 60, 60);
                    using (Font font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold))
                    {
                        g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.f"), font, Brushes.Black, 9, 9);
                        g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.f"), font, Brushes.White, 8, 8);
                        g.DrawString("#" + n, font, Brushes.White, 8, Height - 30);
                    }
                }
                NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
            }
        }

        private static Color FromHue(float hue)
        {
            float h = hue / 60f, x = 1 - Math.Abs(h % 2 - 1);
            float r = 0, g = 0, b = 0;
            if (h < 1) { r = 1; g = x; } else if (h < 2) { r = x; g = 1; } else if (h < 3) { g = 1; b = x; }
            else if (h < 4) { g = x; b = 1; } else if (h < 5) { r = x; b = 1; } else { r = 1; b = x; }
            return Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
        }
    }
}
