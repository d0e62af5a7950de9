// Stand-in for the DevExpress ImageSlider type, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Shows one image of Images at a time; with AutoSlide Forward it moves to the next one every few seconds.</summary>
    public class ImageSlider : PictureBox, ISupportInitialize
    {
        private readonly List<Image> images = new List<Image>();
        private readonly Timer timer = new Timer { Interval = 4000 };
        private int currentImageIndex;

        public ImageSlider()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            timer.Tick += delegate { ShowImage(currentImageIndex + 1); };
        }

        public List<Image> Images { get { return images; } }
        public AutoSlide AutoSlide { get; set; }
        public bool AllowLooping { get; set; }
        public ImageLayoutMode LayoutMode { get; set; }
        public bool UseDisabledStatePainter { get; set; }

        public int CurrentImageIndex
        {
            get { return currentImageIndex; }
            set { currentImageIndex = value; }
        }

        public void StartImageAnimation()
        {
            ShowImage(currentImageIndex);
            timer.Enabled = AutoSlide != AutoSlide.None && images.Count > 1;
        }

        private void ShowImage(int index)
        {
            if (images.Count == 0)
            {
                Image = null;
                return;
            }
            // The index always wraps around past either end, whatever AllowLooping says, and
            // LayoutMode is never applied; in DevExpress, AllowLooping set to false stops the
            // slider at the first and last images.
            currentImageIndex = ((index % images.Count) + images.Count) % images.Count;
            Image = images[currentImageIndex];
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
