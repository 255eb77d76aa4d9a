// Stand-in for DevExpress (not served by any registry): an image list filled from a resource stream; only what the Nómina sources use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    // The images of an ImageCollection as stored in a .resx: made from a stream holding one image strip
    // (square images side by side), which is what a resource file reference to an image file gives.
    public class ImageCollectionStreamer
    {
        internal readonly List<Image> Images = new List<Image>();

        public ImageCollectionStreamer(Stream stream)
        {
            using (Bitmap strip = new Bitmap(stream))
            {
                int side = strip.Height;
                for (int x = 0; side > 0 && x + side <= strip.Width; x += side)
                    Images.Add(strip.Clone(new Rectangle(x, 0, side, side), strip.PixelFormat));
            }
        }
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) { keys[index] = name; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get { return null; }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
