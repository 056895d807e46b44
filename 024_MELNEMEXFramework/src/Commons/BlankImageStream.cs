using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// A screen's image list in its resources, whose pictures are missing: stored under the designer's
    /// "....ImageStream" key, it is read back as the given number of blank images of the given size (blank
    /// placeholders), so that the designer code can name them.
    /// </summary>
    [Serializable]
    public sealed class BlankImageStream : IObjectReference
    {
        public int Count;
        public int Size;

        public object GetRealObject(StreamingContext context)
        {
            ImageList list = new ImageList();
            list.ImageSize = new Size(Size, Size);
            Image[] images = new Image[Count];
            for (int i = 0; i < Count; i++)
                list.Images.Add(images[i] = new Bitmap(Size, Size));
            ImageListStreamer stream = list.ImageStream;
            // Mono's streamer hands its images on from this field (empty for a streamer of a live list)
            FieldInfo field = typeof(ImageListStreamer).GetField("images", BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null && field.GetValue(stream) == null)
                field.SetValue(stream, images);
            return stream;
        }
    }
}
