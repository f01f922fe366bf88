/*
 * Test form that lists the installed printers and sends one fixed label to the printer the user
 * picks. The label carries text, a bitmap drawn from the cz resource, and a sample DataMatrix, all
 * written as printer command text.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SelleRio
{
    public partial class FormTest : Form
    {
        public FormTest()
        {
            InitializeComponent();
        }

        private void FormTest_Load(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBox1.Items.Add(printer);
            }
            if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Bitmap imagePicture = SelleRio.Properties.Resources.cz;
            BitmapCommandData bitmapCommand = LabelPrinterHelper.generateBitmapData(imagePicture, null);
            imagePicture.Dispose();
            // Label is 58×29 mm; code page 1251 lets the Cyrillic text print. The BITMAP arguments
            // are the x and y position, the width in bytes, the height in dots, mode 0 and the
            // data.
            string commandsForPrint = "SIZE 58 mm, 29 mm\r\n" +
                "CLS\r\n" +
                "DIRECTION 1\r\n" +
                "CODEPAGE 1251\r\n" +
                "TEXT 10,16,\"2\",0,1,1,\"Обувь женская\"\r\n" +
                "TEXT 10,40,\"2\",0,1,1,\"импортная\"\r\n" +
                "TEXT 10,80,\"2\",0,1,1,\"0102900000203204\"\r\n"
                + string.Format("BITMAP 10,136,{0},{1},0,{2}\r\n", bitmapCommand.WidthInBytes, bitmapCommand.HeightInDots, bitmapCommand.BitmapData) +
                "DMATRIX 241,15,180,180, \"DMATRIX EXAMPLE 1\"\r\n" +
                "PRINT 1,1\r\n";

            string printTo = comboBox1.SelectedItem?.ToString();

            LabelPrinterHelper.sendCommandsToPrint(commandsForPrint, printTo);
        }
    }
}
