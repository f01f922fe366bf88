/*
 * Edits a ProductType through a copy bound to the form; only when Save passes checkValidation is
 * the name copied back to the caller's object and DialogResult set to OK.
 */
using SelleRio.Data;
using System;
using System.Windows.Forms;

namespace SelleRio.UI.Handbooks
{
    public partial class FormProductTypeDetails : Form
    {
        ProductType outItem;
        public FormProductTypeDetails(ProductType item)
        {
            InitializeComponent();
            this.outItem = item;
            this.productTypeBindingSource.DataSource = new ProductType(item.Name);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ProductType element = (ProductType)this.productTypeBindingSource.Current;
            try
            {
                element.checkValidation();
                this.outItem.Name = element.Name;
                this.DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                // On failure the form stays open and the caller's object keeps its old name.
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
