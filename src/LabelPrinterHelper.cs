/*
 * Turns a picture into the data of the label printer's BITMAP command, and sends command text to a
 * printer as raw bytes through the Windows print spooler. Text goes in code page 1251, as the
 * CODEPAGE 1251 command says, and that code page carries the BITMAP bytes through unchanged.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace SelleRio
{
    public static class LabelPrinterHelper
    {
        private static readonly Encoding encoding = Encoding.GetEncoding(1251);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern bool OpenPrinter(string printerName, out IntPtr hPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA docInfo);

        [DllImport("winspool.drv", ExactSpelling = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", ExactSpelling = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] bytes, int count, out int written);

        [DllImport("winspool.drv", ExactSpelling = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", ExactSpelling = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", ExactSpelling = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// One bit a dot, rows top to bottom, eight dots a byte with the leftmost in the high bit; a
        /// dark dot is 0, a light one 1. The size, when given, scales the picture first.
        /// </summary>
        public static BitmapCommandData generateBitmapData(Bitmap bitmap, Size? size)
        {
            Bitmap picture = size.HasValue ? new Bitmap(bitmap, size.Value) : bitmap;
            int widthInBytes = (picture.Width + 7) / 8;
            byte[] data = new byte[widthInBytes * picture.Height];
            for (int y = 0; y < picture.Height; y++)
            {
                for (int x = 0; x < widthInBytes * 8; x++)
                {
                    // The dots past the right edge of the picture stay light.
                    Color color = x < picture.Width ? picture.GetPixel(x, y) : Color.White;
                    if (color.A < 128 || color.GetBrightness() >= 0.5f)
                    {
                        data[y * widthInBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return new BitmapCommandData() { WidthInBytes = widthInBytes, HeightInDots = picture.Height, BitmapData = encoding.GetString(data) };
        }

        /// <summary>
        /// Sends the commands to the printer as one raw document; false when the spooler refuses it.
        /// </summary>
        public static bool sendCommandsToPrint(string commands, string printerName)
        {
            byte[] bytes = encoding.GetBytes(commands);
            IntPtr hPrinter;
            bool sent = false;
            if (!OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
            {
                return false;
            }
            if (StartDocPrinter(hPrinter, 1, new DOCINFOA() { pDocName = "LabelPrint", pDataType = "RAW" }))
            {
                if (StartPagePrinter(hPrinter))
                {
                    int written;
                    sent = WritePrinter(hPrinter, bytes, bytes.Length, out written) && written == bytes.Length;
                    EndPagePrinter(hPrinter);
                }
                EndDocPrinter(hPrinter);
            }
            ClosePrinter(hPrinter);
            return sent;
        }
    }
}
