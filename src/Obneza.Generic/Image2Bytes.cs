/*
 * Converts between stored photo bytes and Image objects. Both directions return null for absent
 * data, so callers can pass empty photo fields straight through.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Obneza.Generic
{
    /// <summary>
    /// 图片与字节数组（数据库中的照片字段）互转
    /// </summary>
    public static class Image2Bytes
    {
        /// <summary>
        /// 由字节数组得到图片；没有数据时返回 null
        /// </summary>
        public static Image LoadImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                // 复制一份，使图片不依赖已关闭的流
                return new Bitmap(Image.FromStream(ms));
            }
        }

        /// <summary>
        /// 把图片存成字节数组（JPEG）；没有图片时返回 null
        /// </summary>
        public static byte[] GetImageBytes(Image image)
        {
            if (image == null)
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                // 先复制成位图，避免原图的格式无法直接保存
                using (Bitmap bmp = new Bitmap(image))
                {
                    // The image is always re-encoded as JPEG, so any source format is stored
                    // lossily and without an alpha channel.
                    bmp.Save(ms, ImageFormat.Jpeg);
                }
                // ToArray copies the stream contents, so the returned array stays valid after the
                // stream is disposed.
                return ms.ToArray();
            }
        }
    }
}
