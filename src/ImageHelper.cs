/*
 * Scales an image to a given size with bicubic smoothing, and packs a bitmap as JPEG bytes in a
 * LINQ to SQL Binary.
 */
using System;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

public static class ImageHelper
{
    public static Bitmap ResizeBitmap(Image image, int width, int height)
    {
        // The size is used as given, so the aspect ratio is not kept; the caller must dispose the
        // returned bitmap.
        Bitmap result = new Bitmap(width, height);
        using (Graphics g = Graphics.FromImage(result))
        {
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(image, 0, 0, width, height);
        }
        return result;
    }

    public static Binary BitmapToBlob(Bitmap bitmap)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            bitmap.Save(stream, ImageFormat.Jpeg);
            return new Binary(stream.ToArray());
        }
    }
}
