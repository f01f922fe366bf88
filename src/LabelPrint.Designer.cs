namespace SelleRio
{
    partial class LabelPrint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.lblLicense = new System.Windows.Forms.Label();
            this.btnActivation = new System.Windows.Forms.Button();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.rbBarTender = new System.Windows.Forms.RadioButton();
            this.lblBarTenderVersion = new System.Windows.Forms.Label();
            this.rbDirectly = new System.Windows.Forms.RadioButton();
            this.groupBoxBarTender = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLabelFolder = new System.Windows.Forms.TextBox();
            this.btnChooseFolder = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLabelFormats = new System.Windows.Forms.ComboBox();
            this.btnRefreshFormats = new System.Windows.Forms.Button();
            this.groupBoxDirectly = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPrinters = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbProductTypes = new System.Windows.Forms.ComboBox();
            this.btnAddProductType = new System.Windows.Forms.Button();
            this.btnEditProductType = new System.Windows.Forms.Button();
            this.btnDeleteProductType = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.groupBoxVvod = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInn = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTypeVvod = new System.Windows.Forms.ComboBox();
            this.btnVvod = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxMode.SuspendLayout();
            this.groupBoxBarTender.SuspendLayout();
            this.groupBoxDirectly.SuspendLayout();
            this.groupBoxVvod.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::SelleRio.Properties.Resources.logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.Location = new System.Drawing.Point(70, 16);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(85, 13);
            this.lblLicense.TabIndex = 1;
            this.lblLicense.Text = "Лицензия: нет";
            // 
            // btnActivation
            // 
            this.btnActivation.Location = new System.Drawing.Point(70, 36);
            this.btnActivation.Name = "btnActivation";
            this.btnActivation.Size = new System.Drawing.Size(120, 23);
            this.btnActivation.TabIndex = 2;
            this.btnActivation.Text = "Активация";
            this.btnActivation.UseVisualStyleBackColor = true;
            this.btnActivation.Click += new System.EventHandler(this.btnActivation_Click);
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.rbDirectly);
            this.groupBoxMode.Controls.Add(this.lblBarTenderVersion);
            this.groupBoxMode.Controls.Add(this.rbBarTender);
            this.groupBoxMode.Location = new System.Drawing.Point(12, 70);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Size = new System.Drawing.Size(536, 72);
            this.groupBoxMode.TabIndex = 3;
            this.groupBoxMode.Text = "Режим печати";
            // 
            // rbBarTender
            // 
            this.rbBarTender.AutoSize = true;
            this.rbBarTender.Location = new System.Drawing.Point(12, 20);
            this.rbBarTender.Name = "rbBarTender";
            this.rbBarTender.Size = new System.Drawing.Size(74, 17);
            this.rbBarTender.TabIndex = 0;
            this.rbBarTender.Text = "BarTender";
            this.rbBarTender.UseVisualStyleBackColor = true;
            this.rbBarTender.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // lblBarTenderVersion
            // 
            this.lblBarTenderVersion.AutoSize = true;
            this.lblBarTenderVersion.Location = new System.Drawing.Point(130, 22);
            this.lblBarTenderVersion.Name = "lblBarTenderVersion";
            this.lblBarTenderVersion.Size = new System.Drawing.Size(133, 13);
            this.lblBarTenderVersion.TabIndex = 1;
            this.lblBarTenderVersion.Text = "BarTender не установлен";
            // 
            // rbDirectly
            // 
            this.rbDirectly.AutoSize = true;
            this.rbDirectly.Location = new System.Drawing.Point(12, 44);
            this.rbDirectly.Name = "rbDirectly";
            this.rbDirectly.Size = new System.Drawing.Size(209, 17);
            this.rbDirectly.TabIndex = 2;
            this.rbDirectly.Text = "Прямая печать на принтер этикеток";
            this.rbDirectly.UseVisualStyleBackColor = true;
            this.rbDirectly.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // groupBoxBarTender
            // 
            this.groupBoxBarTender.Controls.Add(this.btnRefreshFormats);
            this.groupBoxBarTender.Controls.Add(this.cmbLabelFormats);
            this.groupBoxBarTender.Controls.Add(this.label2);
            this.groupBoxBarTender.Controls.Add(this.btnChooseFolder);
            this.groupBoxBarTender.Controls.Add(this.txtLabelFolder);
            this.groupBoxBarTender.Controls.Add(this.label1);
            this.groupBoxBarTender.Location = new System.Drawing.Point(12, 148);
            this.groupBoxBarTender.Name = "groupBoxBarTender";
            this.groupBoxBarTender.Size = new System.Drawing.Size(536, 120);
            this.groupBoxBarTender.TabIndex = 4;
            this.groupBoxBarTender.Text = "Печать через BarTender";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Папка шаблонов";
            // 
            // txtLabelFolder
            // 
            this.txtLabelFolder.Location = new System.Drawing.Point(110, 22);
            this.txtLabelFolder.Name = "txtLabelFolder";
            this.txtLabelFolder.ReadOnly = true;
            this.txtLabelFolder.Size = new System.Drawing.Size(370, 20);
            this.txtLabelFolder.TabIndex = 1;
            // 
            // btnChooseFolder
            // 
            this.btnChooseFolder.BackgroundImage = global::SelleRio.Properties.Resources.three_points;
            this.btnChooseFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChooseFolder.Location = new System.Drawing.Point(486, 19);
            this.btnChooseFolder.Name = "btnChooseFolder";
            this.btnChooseFolder.Size = new System.Drawing.Size(26, 26);
            this.btnChooseFolder.TabIndex = 2;
            this.btnChooseFolder.UseVisualStyleBackColor = true;
            this.btnChooseFolder.Click += new System.EventHandler(this.btnChooseFolder_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Шаблон";
            // 
            // cmbLabelFormats
            // 
            this.cmbLabelFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelFormats.FormattingEnabled = true;
            this.cmbLabelFormats.Location = new System.Drawing.Point(110, 57);
            this.cmbLabelFormats.Name = "cmbLabelFormats";
            this.cmbLabelFormats.Size = new System.Drawing.Size(370, 21);
            this.cmbLabelFormats.TabIndex = 4;
            this.cmbLabelFormats.SelectedIndexChanged += new System.EventHandler(this.cmbLabelFormats_SelectedIndexChanged);
            // 
            // btnRefreshFormats
            // 
            this.btnRefreshFormats.BackgroundImage = global::SelleRio.Properties.Resources.updating;
            this.btnRefreshFormats.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefreshFormats.Location = new System.Drawing.Point(486, 54);
            this.btnRefreshFormats.Name = "btnRefreshFormats";
            this.btnRefreshFormats.Size = new System.Drawing.Size(26, 26);
            this.btnRefreshFormats.TabIndex = 5;
            this.btnRefreshFormats.UseVisualStyleBackColor = true;
            this.btnRefreshFormats.Click += new System.EventHandler(this.btnRefreshFormats_Click);
            // 
            // groupBoxDirectly
            // 
            this.groupBoxDirectly.Controls.Add(this.btnTest);
            this.groupBoxDirectly.Controls.Add(this.btnDeleteProductType);
            this.groupBoxDirectly.Controls.Add(this.btnEditProductType);
            this.groupBoxDirectly.Controls.Add(this.btnAddProductType);
            this.groupBoxDirectly.Controls.Add(this.cmbProductTypes);
            this.groupBoxDirectly.Controls.Add(this.label4);
            this.groupBoxDirectly.Controls.Add(this.cmbPrinters);
            this.groupBoxDirectly.Controls.Add(this.label3);
            this.groupBoxDirectly.Location = new System.Drawing.Point(12, 148);
            this.groupBoxDirectly.Name = "groupBoxDirectly";
            this.groupBoxDirectly.Size = new System.Drawing.Size(536, 120);
            this.groupBoxDirectly.TabIndex = 5;
            this.groupBoxDirectly.Text = "Прямая печать";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Принтер";
            // 
            // cmbPrinters
            // 
            this.cmbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinters.FormattingEnabled = true;
            this.cmbPrinters.Location = new System.Drawing.Point(110, 22);
            this.cmbPrinters.Name = "cmbPrinters";
            this.cmbPrinters.Size = new System.Drawing.Size(402, 21);
            this.cmbPrinters.TabIndex = 1;
            this.cmbPrinters.SelectedIndexChanged += new System.EventHandler(this.cmbPrinters_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Тип товара";
            // 
            // cmbProductTypes
            // 
            this.cmbProductTypes.DisplayMember = "Name";
            this.cmbProductTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductTypes.FormattingEnabled = true;
            this.cmbProductTypes.Location = new System.Drawing.Point(110, 57);
            this.cmbProductTypes.Name = "cmbProductTypes";
            this.cmbProductTypes.Size = new System.Drawing.Size(306, 21);
            this.cmbProductTypes.TabIndex = 3;
            this.cmbProductTypes.SelectedIndexChanged += new System.EventHandler(this.cmbProductTypes_SelectedIndexChanged);
            // 
            // btnAddProductType
            // 
            this.btnAddProductType.BackgroundImage = global::SelleRio.Properties.Resources.plus_48;
            this.btnAddProductType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddProductType.Location = new System.Drawing.Point(422, 54);
            this.btnAddProductType.Name = "btnAddProductType";
            this.btnAddProductType.Size = new System.Drawing.Size(26, 26);
            this.btnAddProductType.TabIndex = 4;
            this.btnAddProductType.UseVisualStyleBackColor = true;
            this.btnAddProductType.Click += new System.EventHandler(this.btnAddProductType_Click);
            // 
            // btnEditProductType
            // 
            this.btnEditProductType.BackgroundImage = global::SelleRio.Properties.Resources.edit_48;
            this.btnEditProductType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEditProductType.Location = new System.Drawing.Point(454, 54);
            this.btnEditProductType.Name = "btnEditProductType";
            this.btnEditProductType.Size = new System.Drawing.Size(26, 26);
            this.btnEditProductType.TabIndex = 5;
            this.btnEditProductType.UseVisualStyleBackColor = true;
            this.btnEditProductType.Click += new System.EventHandler(this.btnEditProductType_Click);
            // 
            // btnDeleteProductType
            // 
            this.btnDeleteProductType.BackgroundImage = global::SelleRio.Properties.Resources.cross_delete_48;
            this.btnDeleteProductType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteProductType.Location = new System.Drawing.Point(486, 54);
            this.btnDeleteProductType.Name = "btnDeleteProductType";
            this.btnDeleteProductType.Size = new System.Drawing.Size(26, 26);
            this.btnDeleteProductType.TabIndex = 6;
            this.btnDeleteProductType.UseVisualStyleBackColor = true;
            this.btnDeleteProductType.Click += new System.EventHandler(this.btnDeleteProductType_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(110, 88);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(150, 23);
            this.btnTest.TabIndex = 7;
            this.btnTest.Text = "Тестовая печать";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(12, 276);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(536, 40);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Печать";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBoxVvod
            // 
            this.groupBoxVvod.Controls.Add(this.btnVvod);
            this.groupBoxVvod.Controls.Add(this.cmbTypeVvod);
            this.groupBoxVvod.Controls.Add(this.label6);
            this.groupBoxVvod.Controls.Add(this.txtInn);
            this.groupBoxVvod.Controls.Add(this.label5);
            this.groupBoxVvod.Location = new System.Drawing.Point(12, 324);
            this.groupBoxVvod.Name = "groupBoxVvod";
            this.groupBoxVvod.Size = new System.Drawing.Size(536, 80);
            this.groupBoxVvod.TabIndex = 7;
            this.groupBoxVvod.Text = "Ввод в оборот";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "ИНН участника";
            // 
            // txtInn
            // 
            this.txtInn.Location = new System.Drawing.Point(110, 22);
            this.txtInn.MaxLength = 12;
            this.txtInn.Name = "txtInn";
            this.txtInn.Size = new System.Drawing.Size(150, 20);
            this.txtInn.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(280, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Тип документа";
            // 
            // cmbTypeVvod
            // 
            this.cmbTypeVvod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeVvod.FormattingEnabled = true;
            this.cmbTypeVvod.Location = new System.Drawing.Point(370, 22);
            this.cmbTypeVvod.Name = "cmbTypeVvod";
            this.cmbTypeVvod.Size = new System.Drawing.Size(142, 21);
            this.cmbTypeVvod.TabIndex = 3;
            // 
            // btnVvod
            // 
            this.btnVvod.Location = new System.Drawing.Point(110, 48);
            this.btnVvod.Name = "btnVvod";
            this.btnVvod.Size = new System.Drawing.Size(150, 23);
            this.btnVvod.TabIndex = 4;
            this.btnVvod.Text = "Сформировать";
            this.btnVvod.UseVisualStyleBackColor = true;
            this.btnVvod.Click += new System.EventHandler(this.btnVvod_Click);
            // 
            // LabelPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 416);
            this.Controls.Add(this.groupBoxVvod);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBoxDirectly);
            this.Controls.Add(this.groupBoxBarTender);
            this.Controls.Add(this.groupBoxMode);
            this.Controls.Add(this.btnActivation);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.pictureBoxLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LabelPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Печать этикеток";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LabelPrint_FormClosed);
            this.Load += new System.EventHandler(this.LabelPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            this.groupBoxBarTender.ResumeLayout(false);
            this.groupBoxBarTender.PerformLayout();
            this.groupBoxDirectly.ResumeLayout(false);
            this.groupBoxDirectly.PerformLayout();
            this.groupBoxVvod.ResumeLayout(false);
            this.groupBoxVvod.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Button btnActivation;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.RadioButton rbBarTender;
        private System.Windows.Forms.Label lblBarTenderVersion;
        private System.Windows.Forms.RadioButton rbDirectly;
        private System.Windows.Forms.GroupBox groupBoxBarTender;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLabelFolder;
        private System.Windows.Forms.Button btnChooseFolder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLabelFormats;
        private System.Windows.Forms.Button btnRefreshFormats;
        private System.Windows.Forms.GroupBox groupBoxDirectly;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPrinters;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbProductTypes;
        private System.Windows.Forms.Button btnAddProductType;
        private System.Windows.Forms.Button btnEditProductType;
        private System.Windows.Forms.Button btnDeleteProductType;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.GroupBox groupBoxVvod;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbTypeVvod;
        private System.Windows.Forms.Button btnVvod;
    }
}
