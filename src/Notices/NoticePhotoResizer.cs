/*
 * Shrinks an image so that neither side exceeds longSide while keeping its proportions, then
 * returns it re-encoded in the format named by contentType. An image already within bounds is only
 * re-encoded.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Renrilix.Models.Notices
{
    public static class NoticePhotoResizer
    {
        /// <summary>
        /// The caller owns the stream and must keep it open until this returns, because GDI+ reads
        /// from it for as long as the image lives.
        /// </summary>
        public static byte[] MakeThumb(Stream stream, int longSide, string contentType)
        {
            Image imgOld = Image.FromStream(stream);
            int width = imgOld.Width;
            int height = imgOld.Height;

            if (width > longSide || height > longSide)
            {
                Image imgNew = null;
                // Integer division truncates: 1200×800 with longSide 400 becomes 400×266, 600×900
                // with longSide 300 becomes 200×300, and a square becomes longSide×longSide.
                if (width > height)
                    imgNew = imgOld.GetThumbnailImage(
                        longSide, height*longSide/width, null, IntPtr.Zero);
                else if (height > width)
                    imgNew = imgOld.GetThumbnailImage(
                        width*longSide/height, longSide, null, IntPtr.Zero);
                else
                    imgNew = imgOld.GetThumbnailImage(
                        longSide, longSide, null, IntPtr.Zero);

                // Both the source image and the new thumbnail are disposed after encoding.
                using (imgOld)
                using (imgNew)
                    return GetBytesFromImage(imgNew, contentType);
            }
            using (imgOld)
                return GetBytesFromImage(imgOld, contentType);

        }

        private static byte[] GetBytesFromImage(Image image, string contentType)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, GetImageFormat(contentType));
                return ms.ToArray();
            }
        }

        private static ImageFormat GetImageFormat(string format)
        {
            // Matching is exact and case-sensitive. Both jpeg spellings give JPEG, and anything
            // else, null included, falls back to PNG.
            switch (format)
            {
                case "image/png":
                    return ImageFormat.Png;
                case "image/jpeg":
                    return ImageFormat.Jpeg;
                case "image/jpg":
                    return ImageFormat.Jpeg;
                case "image/gif":
                    return ImageFormat.Gif;
                case "image/bmp":
                    return ImageFormat.Bmp;
                default:
                    return ImageFormat.Png;
            }
        }
    }
}
