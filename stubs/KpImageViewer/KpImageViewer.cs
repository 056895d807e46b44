// Stand-in for KaiwaProjects.KpImageViewer (replaces the image viewer control): the image in a scrolled panel at
// Zoom percent and Rotation degrees (multiples of 90); the menu, preview and navigation settings are only kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KaiwaProjects
{
    public class KpImageViewer : UserControl
    {
        private readonly Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.StretchImage, Location = new Point(0, 0) };
        private Bitmap image;
        private string imagePath;
        private double zoom = 100;
        private int rotation;

        public KpImageViewer()
        {
            panel.Controls.Add(picture);
            Controls.Add(panel);
        }

        public Bitmap Image
        {
            get { return image; }
            set { image = value; ShowImage(); }
        }

        public string ImagePath
        {
            get { return imagePath; }
            set
            {
                imagePath = value;
                Image = string.IsNullOrEmpty(value) ? null : new Bitmap(value);
            }
        }

        public double Zoom
        {
            get { return zoom; }
            set { zoom = value <= 0 ? 100 : value; ShowImage(); }
        }

        public int Rotation
        {
            get { return rotation; }
            set { rotation = ((value % 360) + 360) % 360; ShowImage(); }
        }

        public Color BackgroundColor
        {
            get { return panel.BackColor; }
            set { panel.BackColor = value; }
        }

        public bool Scrollbars
        {
            get { return panel.AutoScroll; }
            set { panel.AutoScroll = value; }
        }

        public bool GifAnimation { get; set; }
        public double GifFPS { get; set; }
        public Color MenuColor { get; set; }
        public Color MenuPanelColor { get; set; }
        public Color NavigationPanelColor { get; set; }
        public Color NavigationTextColor { get; set; }
        public Color PreviewPanelColor { get; set; }
        public Color PreviewTextColor { get; set; }
        public Color TextColor { get; set; }
        public string PreviewText { get; set; }
        public bool OpenButton { get; set; }
        public bool PreviewButton { get; set; }
        public bool SaveButton { get; set; }
        public bool ShowPreview { get; set; }

        private void ShowImage()
        {
            if (image == null)
            {
                picture.Image = null;
                return;
            }
            Bitmap shown = (Bitmap)image.Clone();
            if (rotation == 90) shown.RotateFlip(RotateFlipType.Rotate90FlipNone);
            else if (rotation == 180) shown.RotateFlip(RotateFlipType.Rotate180FlipNone);
            else if (rotation == 270) shown.RotateFlip(RotateFlipType.Rotate270FlipNone);
            picture.Image = shown;
            picture.Size = new Size(Math.Max(1, (int)(shown.Width * zoom / 100)), Math.Max(1, (int)(shown.Height * zoom / 100)));
        }
    }
}
