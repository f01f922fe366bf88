/*
 * Draws DataMatrix and EAN-13 images with two shared ZXing writers set up once in the static
 * constructor, then trims the white margin around each symbol. DataMatrix images are cropped on
 * both axes; EAN-13 images are cropped only horizontally and then stretched to the height the
 * caller asks for. WidthEAN13 and HeightEAN13 change the shared EAN-13 writer, so the new size
 * holds for every later call.
 */
using System.Drawing;
using ZXing;

namespace SelleRio
{
    public static class BarcodeHelper
    {
        private static BarcodeWriter barcodeWriterDataMatrix;
        private static BarcodeWriter barcodeWriterEAN13;
        public static int WidthEAN13
        {
            get => barcodeWriterEAN13.Options.Width; set => barcodeWriterEAN13.Options.Width = value;
        }
        public static int HeightEAN13
        {
            get => barcodeWriterEAN13.Options.Height; set => barcodeWriterEAN13.Options.Height = value;
        }
        static BarcodeHelper()
        {

            barcodeWriterDataMatrix = new BarcodeWriter
            {
                Format = BarcodeFormat.DATA_MATRIX,
            };

            barcodeWriterEAN13 = new BarcodeWriter
            {
                Format = BarcodeFormat.EAN_13,
            };

            barcodeWriterDataMatrix.Options.Width = 199;
            barcodeWriterDataMatrix.Options.Height = 199;
            barcodeWriterDataMatrix.Options.GS1Format = true;

            // PureBarcode leaves out the digits under the bars, so only bars are there for the
            // crop.
            barcodeWriterEAN13.Options.Height = 64;
            barcodeWriterEAN13.Options.PureBarcode = true;

        }

        /// <summary>
        /// Walks diagonally from the top-left corner until a pixel has some channel at or below
        /// 200. It walks from the bottom-right corner until some channel is at or below 240. It
        /// then cuts the box between the two points, both included: hits at (10,10) and (188,188)
        /// give 179×179. There must be a dark pixel on the diagonal, otherwise GetPixel throws once
        /// the walk leaves the bitmap.
        /// </summary>
        private static Bitmap GetBitmapDataMatrix(Bitmap _bitmap)
        {
            Point pUp = new Point(-1, -1);
            Point pDown = new Point(_bitmap.Width, _bitmap.Height);
            Color color;
            do
            {
                pUp.X++;
                pUp.Y++;
                color = _bitmap.GetPixel(pUp.X, pUp.Y);
            }
            while (color.R > 200 && color.G > 200 && color.B > 200);

            do
            {
                pDown.X--;
                pDown.Y--;
                color = _bitmap.GetPixel(pDown.X, pDown.Y);
            }
            while (color.R > 240 && color.G > 240 && color.B > 240);
            return _bitmap.Clone(new Rectangle(pUp, new Size(pDown.X - pUp.X + 1, pDown.Y - pUp.Y + 1)), _bitmap.PixelFormat);
        }

        /// <summary>
        /// Same trim along pixel row 2 only, keeping the full height: hits at x=5 and x=100 give a
        /// 96-pixel-wide strip.
        /// </summary>
        private static Bitmap GetBitmapEAN13(Bitmap _bitmap)
        {
            int pLeft = -1;
            int pRight = _bitmap.Width;
            Color color;
            do
            {
                pLeft++;
                color = _bitmap.GetPixel(pLeft, 2);
            }
            while (color.R > 200 && color.G > 200 && color.B > 200);

            do
            {
                pRight--;
                color = _bitmap.GetPixel(pRight, 2);
            }
            while (color.R > 240 && color.G > 240 && color.B > 240);
            return _bitmap.Clone(new Rectangle(pLeft, 0, pRight - pLeft + 1, _bitmap.Height), _bitmap.PixelFormat);
        }

        public static Bitmap GetDataMatrix(string data)
        {
            // Character 29 (ASCII group separator) goes in front of every payload.
            using (Bitmap written = barcodeWriterDataMatrix.Write($"{ (char) 29}" + data))
                return GetBitmapDataMatrix(written);
        }
        public static Bitmap GetEAN13(string data, int height)
        {
            using (Bitmap written = barcodeWriterEAN13.Write(data))
            using (Bitmap bitmap = GetBitmapEAN13(written))
                // The Bitmap size constructor scales the image, so the width is kept and the bars are
                // stretched to the given height.
                return new Bitmap(bitmap, bitmap.Width, height);
        }
    }
}
