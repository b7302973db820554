// Stand-in for BarcodeLib, written for this program: Barcode.Encode hands the text on to ZXing.Net,
// which draws the barcode (with the text under it when IncludeLabel) in the colours and size
// asked; the image is then rotated or flipped by RotateFlipType.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE { CODE128 }

    public enum AlignmentPositions { CENTER }

    public enum LabelPositions { BOTTOMCENTER }

    public class Barcode
    {
        /// <summary>Draw the text under the bars.</summary>
        public bool IncludeLabel { get; set; }
        /// <summary>Bars centred in the image: ZXing.Net's only placement.</summary>
        public AlignmentPositions Alignment { get; set; }
        /// <summary>Text centred under the bars: ZXing.Net's only placement.</summary>
        public LabelPositions LabelPosition { get; set; }
        public RotateFlipType RotateFlipType { get; set; }

        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = width, Height = height, Margin = 0, PureBarcode = !IncludeLabel },
                Renderer = new BitmapRenderer { Foreground = foreColor, Background = backColor }
            };
            Bitmap image = writer.Write(data);
            image.RotateFlip(RotateFlipType);
            return image;
        }
    }
}
