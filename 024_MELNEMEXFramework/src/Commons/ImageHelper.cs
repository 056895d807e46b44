using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 图片处理: turns an image into bytes (PNG, or the image's own format where it has one) and back.
    /// </summary>
    public static partial class ImageHelper
    {
        public static byte[] ImageToBytes(Image image)
        {
            ImageFormat format = image.RawFormat == null || image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : image.RawFormat;
            using (MemoryStream stream = new MemoryStream())
            {
                try
                {
                    image.Save(stream, format);
                }
                catch (System.Exception)
                {
                    stream.SetLength(0);
                    image.Save(stream, ImageFormat.Png);
                }
                return stream.ToArray();
            }
        }

        /// <summary>The image the bytes hold; it keeps no hold on the bytes' stream.</summary>
        public static Image ImageFromBytes(byte[] bytes)
        {
            return BitmapFromBytes(bytes);
        }

        public static Bitmap BitmapFromBytes(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            using (Image image = Image.FromStream(stream))
                return new Bitmap(image);
        }
    }
}
