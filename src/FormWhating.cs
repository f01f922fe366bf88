/*
 * Wait window with a progress bar and a status label. It refuses every close request until
 * CloseForm is called, and CloseForm may be called from any thread.
 */
using System;
using System.Windows.Forms;

namespace SelleRio
{
    public partial class FormWhating : Form
    {
        public bool isClosed;
        /// <summary>
        /// Stays false until actionCloseForm runs, so the user cannot close the window.
        /// </summary>
        bool canClose;

        string getCurState()
        {
            return $" {progressBar.Value} of {progressBar.Maximum}";
        }

        public FormWhating(string info)
        {
            InitializeComponent();
            label1.Text = info;
        }

        internal void CloseForm()
        {
            if(this.InvokeRequired)
            {
                // Invoke moves the close onto the window's UI thread when called from another
                // thread.
                Invoke(new Action(actionCloseForm));
                return;
            }
            actionCloseForm();
        }
        void actionCloseForm()
        {
            // Set before Close so the FormClosing handler lets the close go through.
            canClose = true;
            Close();
        }
        void handleProgrssWork(int index)
        {
            progressBar.Value = index;
            label1.Text = getCurState();
        }
        private void FormWhating_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !canClose;
        }


    }
}
