/*
 * Collects this machine's hardware fingerprint, shows it encrypted so the user can send it off,
 * and stores the activation key the user types in. The fingerprint is hex-encoded when the form is
 * built and RSA-encrypted with the embedded public key on Load. Activate copies the key into
 * Program.AppInfo.LicenseKey and sets DialogResult to OK, which closes the form when it is shown
 * as a dialog; if that fails, the message is shown and the form stays open.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace SelleRio
{
    public partial class FormActivation : Form
    {
        /// <summary>
        /// Holds only the RSA modulus and exponent in .NET XML form, so this form can encrypt the
        /// fingerprint but cannot decrypt it.
        /// </summary>
        private String publicKey = "<RSAKeyValue><Modulus>63+1G2hyHdcmeFm5MbR/KgvqHExpH0ikWkUUn6Htgjh2jjj6mzEbp0k86DrcHPU2bVALPc8JAbcflMmDbg7vpvG5fVpL1p99KYe/Ilm7l15E2TTh30CqL5TG9JeHBoLOnihVQJjhMsodG6sXprN8Dlm5zzH9m2K1pArHmWOaaJ0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        private RSACryptoServiceProvider provider = new RSACryptoServiceProvider(1024);

        /// <summary>
        /// As a field initializer, this runs the WMI queries once per form instance, before the
        /// constructor body.
        /// </summary>
        private String compData = Security.StringToCodeString(Security.CollectActivationData());

        public FormActivation()
        {
            InitializeComponent();
            // Pre-fills a stored key so it can be checked or replaced.
            if (Program.AppInfo.hasLicense()) 
            {
                txtActivateCode.Text = Program.AppInfo.LicenseKey;
            }
        }

        private void FormActivation_Load(object sender, EventArgs e)
        {
            txtCompData.Text = Security.Encrypt(compData, publicKey);
        }


        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is stored as typed and is not checked here against the fingerprint.
                Program.AppInfo.LicenseKey = txtActivateCode.Text;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Описание ошибки: {0}", ex.Message), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
    }
}
