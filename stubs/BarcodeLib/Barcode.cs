// Stand-in for the BarcodeLib library: the members the program calls (Barcode.Encode, Barcode.Alignment,
// TYPE, AlignmentPositions). The bar pattern itself is computed by ZXing.Net.
using System;
using System.Drawing;
using ZXing.OneD;

namespace BarcodeLib
{
    /// <summary>The symbologies the program encodes.</summary>
    public enum TYPE
    {
        EAN8,
        EAN13,
        CODE39,
        CODE128
    }

    /// <summary>Where the bars sit inside the image when they are narrower than it.</summary>
    public enum AlignmentPositions
    {
        CENTER,
        LEFT
    }

    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;

        /// <summary>
        /// Draws data as bars of foreColor on backColor in an image of width by height pixels. Each
        /// module gets the same whole number of pixels (at least one; the image grows when the code
        /// needs more than width); the leftover pixels go to the right (LEFT) or both sides (CENTER).
        /// EAN-8 and EAN-13 take their check digit from the digits before it, as a library that
        /// computes the check digit does: the last digit given is replaced.
        /// </summary>
        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            bool[] modules = Modules(iType, StringToEncode);
            int barWidth = Math.Max(1, Width / modules.Length);
            int imageWidth = Math.Max(Width, modules.Length * barWidth);
            int spare = imageWidth - modules.Length * barWidth;
            int left = Alignment == AlignmentPositions.LEFT ? 0 : spare / 2;

            Bitmap image = new Bitmap(imageWidth, Height);
            using (Graphics g = Graphics.FromImage(image))
            using (SolidBrush back = new SolidBrush(BackColor))
            using (SolidBrush fore = new SolidBrush(ForeColor))
            {
                g.FillRectangle(back, 0, 0, imageWidth, Height);
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i])
                        g.FillRectangle(fore, left + i * barWidth, 0, barWidth, Height);
                }
            }
            return image;
        }

        private static bool[] Modules(TYPE iType, string data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));
            switch (iType)
            {
                case TYPE.EAN8:
                    return new EAN8Writer().encode(WithoutCheckDigit(data, 8));
                case TYPE.EAN13:
                    return new EAN13Writer().encode(WithoutCheckDigit(data, 13));
                case TYPE.CODE39:
                    return new Code39Writer().encode(data);
                case TYPE.CODE128:
                    return new Code128Writer().encode(data);
                default:
                    throw new NotSupportedException(iType.ToString());
            }
        }

        /// <summary>The digits before the check digit; the writer appends the computed one.</summary>
        private static string WithoutCheckDigit(string data, int length)
        {
            if (data.Length == length)
                return data.Substring(0, length - 1);
            return data;
        }
    }
}
