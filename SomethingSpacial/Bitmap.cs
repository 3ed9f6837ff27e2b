/*
 * Wraps a raw pixel buffer with its size and format. LockBits returns a view of a rectangle that
 * points into the same array, not a copy, with a byte offset and row stride taken from the full
 * image width.
 */
using System;

public class Bitmap
{
    public int Width { get; set; }

    public int Height { get; set; }

    public PixelFormat PixelFormat { get; set; }

    public byte[] Buffer { get; set; }

    public int BytesPerPixel
    {
        get
        {
            switch (this.PixelFormat)
            {
                case PixelFormat.Format24bppRgb: return 3;
                case PixelFormat.Format32bppArgb: return 4;
                case PixelFormat.Format32bppRgb: return 4;
                // Any other pixel format counts as one byte per pixel.
                default: return 1;
            }
        }
    }

    /// <summary>
    /// For example, with width 100, 24bpp and rect at X 10, Y 2, Offset is (100*2+10)*3 = 630 and
    /// Stride is 300.
    /// </summary>
    public BitmapData LockBits(BarCodeRect rect)
    {
        return new BitmapData
        {
            Width = rect.Width,
            Height = rect.Height,
            Offset = (this.Width * rect.Y + rect.X) * this.BytesPerPixel,
            Buffer = this.Buffer,
            Stride = this.Width * this.BytesPerPixel
        };
    }
}
