/*
 * Progress window that starts sending DataForDataMatrix records to print as soon as it loads, then
 * closes itself when the print job ends or is cancelled. The constructor sets either a BarTender
 * LabelFormatDocument or direct-print LabelSettings. Program.AppInfo.AppMode then picks the runner
 * on Load, and that runner is given the matching field. Runners report an index through
 * IProgress<int>, and that index becomes the bar value. The Cancel button and closing the form
 * both cancel one shared CancellationTokenSource.
 */
using Microsoft;
using Seagull.BarTender.Print;
using System;
using System.Windows.Forms;
using System.Threading;

namespace SelleRio
{
    public partial class FormPrinting : Form
    {
        DataForDataMatrix[] arrayDataForDataMatrix;
        LabelFormatDocument format;
        LabelSettings labelSettings;

        public Boolean isClosed;

        /// <summary>
        /// Created in Load; its token goes to the runner, and both cancel paths cancel it.
        /// </summary>
        CancellationTokenSource cts;

        /// <summary>
        /// With Value 3 and Maximum 5 this gives "Sent to print 3 of 5".
        /// </summary>
        String getCurState() => "Sent to print " + this.progressBar.Value + " of " + this.progressBar.Maximum;

        public FormPrinting(DataForDataMatrix[] arrayDataForDataMatrix, LabelSettings labelSettings)
        {
            InitializeComponent();
            // Maximum is set before the first label text, so the label starts as "Sent to print 0
            // of N".
            this.progressBar.Maximum = arrayDataForDataMatrix.Length;
            this.label1.Text = getCurState();
            this.arrayDataForDataMatrix = arrayDataForDataMatrix;
            this.labelSettings = labelSettings;
        }

        /// <summary>
        /// Leaves labelSettings null, so it pairs with BarTenderMode; the other constructor leaves
        /// format null and pairs with DirectlyPrintMode.
        /// </summary>
        public FormPrinting(DataForDataMatrix[] arrayDataForDataMatrix, LabelFormatDocument format)
        {
            InitializeComponent();
            this.progressBar.Maximum = arrayDataForDataMatrix.Length;
            this.label1.Text = getCurState();
            this.arrayDataForDataMatrix = arrayDataForDataMatrix;
            this.format = format;
        }

        private void FormWorking_FormClosing(object sender, FormClosingEventArgs e)
        {
            cts.Cancel();
        }

        private void progressBar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Close has to run on the thread that created the form, so calls from worker threads are
        /// marshalled through Invoke.
        /// </summary>
        internal void CloseForm()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(actionCloseForm));
            }
            else
            {
                actionCloseForm();
            }
        }

        public void actionCloseForm()
        {
            this.Close();
        }

        /// <summary>
        /// The Progress instances are built here on the UI thread, so their callbacks update the
        /// controls on that thread. Exceptions other than cancellation are not caught here.
        /// </summary>
        private async void FormWorking_Load(object sender, EventArgs e)
        {
            cts = new CancellationTokenSource();
            try
            {
                // If AppMode matches neither case, nothing is printed and the form closes at once.
                switch (Program.AppInfo.AppMode)
                {
                    case AppMode.BarTenderMode:
                        await Runner.SendToPrint(arrayDataForDataMatrix, new Progress<int>(index => { handleProgrssWork(index); }), cts.Token, format);
                        break;
                    case AppMode.DirectlyPrintMode:
                        await RunnerDirectlty.SendToPrint(arrayDataForDataMatrix, new Progress<int>(index => { handleProgrssWork(index); }), cts.Token, labelSettings);
                        break;

                }
            }
            catch (OperationCanceledException)
            {
                MessageBox.Show("Операция была отменена", "Сообщение");
            }
            // Runs after success or cancellation and raises FormClosing, which cancels the token
            // again; that has no effect once the work has ended.
            this.Close();
        }

        private void handleProgrssWork(int index)
        {
            // ProgressBar throws if Value is outside 0..Maximum, so a runner's index must not
            // exceed the record count.
            this.progressBar.Value = index;
            this.label1.Text = getCurState();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            cts.Cancel();
        }
    }
}
