namespace BRASAVIK
{
    partial class FormModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModel));
            this.lblType = new System.Windows.Forms.Label();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbFrequency = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblBandA = new System.Windows.Forms.Label();
            this.lblBandB = new System.Windows.Forms.Label();
            this.lblBandC = new System.Windows.Forms.Label();
            this.txtBandA1 = new System.Windows.Forms.TextBox();
            this.txtBandA2 = new System.Windows.Forms.TextBox();
            this.txtBandB1 = new System.Windows.Forms.TextBox();
            this.txtBandB2 = new System.Windows.Forms.TextBox();
            this.txtBandC1 = new System.Windows.Forms.TextBox();
            this.txtBandC2 = new System.Windows.Forms.TextBox();
            this.lblBand1 = new System.Windows.Forms.Label();
            this.lblBand2 = new System.Windows.Forms.Label();
            this.lblBand3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(55, 6);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(42, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Model";
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(55, 123);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(70, 13);
            this.lblFrequency.TabIndex = 14;
            this.lblFrequency.Text = "Work Band";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(154, 2);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(121, 21);
            this.cmbType.TabIndex = 1;
            // 
            // cmbFrequency
            // 
            this.cmbFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrequency.FormattingEnabled = true;
            this.cmbFrequency.Location = new System.Drawing.Point(154, 117);
            this.cmbFrequency.Name = "cmbFrequency";
            this.cmbFrequency.Size = new System.Drawing.Size(121, 21);
            this.cmbFrequency.TabIndex = 15;
            this.cmbFrequency.SelectedIndexChanged += new System.EventHandler(this.cmbFrequency_SelectedIndexChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(64, 145);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(192, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblBandA
            // 
            this.lblBandA.AutoSize = true;
            this.lblBandA.Location = new System.Drawing.Point(18, 35);
            this.lblBandA.Name = "lblBandA";
            this.lblBandA.Size = new System.Drawing.Size(49, 13);
            this.lblBandA.TabIndex = 2;
            this.lblBandA.Text = "Band-A";
            // 
            // lblBandB
            // 
            this.lblBandB.AutoSize = true;
            this.lblBandB.Location = new System.Drawing.Point(18, 64);
            this.lblBandB.Name = "lblBandB";
            this.lblBandB.Size = new System.Drawing.Size(49, 13);
            this.lblBandB.TabIndex = 6;
            this.lblBandB.Text = "Band-B";
            // 
            // lblBandC
            // 
            this.lblBandC.AutoSize = true;
            this.lblBandC.Location = new System.Drawing.Point(18, 93);
            this.lblBandC.Name = "lblBandC";
            this.lblBandC.Size = new System.Drawing.Size(49, 13);
            this.lblBandC.TabIndex = 10;
            this.lblBandC.Text = "Band-C";
            // 
            // txtBandA1
            // 
            this.txtBandA1.Location = new System.Drawing.Point(73, 30);
            this.txtBandA1.Name = "txtBandA1";
            this.txtBandA1.Size = new System.Drawing.Size(100, 22);
            this.txtBandA1.TabIndex = 3;
            this.txtBandA1.Leave += new System.EventHandler(this.txtBandA1_Leave);
            // 
            // txtBandA2
            // 
            this.txtBandA2.Location = new System.Drawing.Point(213, 30);
            this.txtBandA2.Name = "txtBandA2";
            this.txtBandA2.Size = new System.Drawing.Size(100, 22);
            this.txtBandA2.TabIndex = 5;
            this.txtBandA2.Leave += new System.EventHandler(this.txtBandA2_Leave);
            // 
            // txtBandB1
            // 
            this.txtBandB1.Location = new System.Drawing.Point(73, 59);
            this.txtBandB1.Name = "txtBandB1";
            this.txtBandB1.Size = new System.Drawing.Size(100, 22);
            this.txtBandB1.TabIndex = 7;
            this.txtBandB1.Leave += new System.EventHandler(this.txtBandB1_Leave);
            // 
            // txtBandB2
            // 
            this.txtBandB2.Location = new System.Drawing.Point(213, 59);
            this.txtBandB2.Name = "txtBandB2";
            this.txtBandB2.Size = new System.Drawing.Size(100, 22);
            this.txtBandB2.TabIndex = 9;
            this.txtBandB2.Leave += new System.EventHandler(this.txtBandB2_Leave);
            // 
            // txtBandC1
            // 
            this.txtBandC1.Location = new System.Drawing.Point(73, 88);
            this.txtBandC1.Name = "txtBandC1";
            this.txtBandC1.Size = new System.Drawing.Size(100, 22);
            this.txtBandC1.TabIndex = 11;
            this.txtBandC1.Leave += new System.EventHandler(this.txtBandC1_Leave);
            // 
            // txtBandC2
            // 
            this.txtBandC2.Location = new System.Drawing.Point(213, 88);
            this.txtBandC2.Name = "txtBandC2";
            this.txtBandC2.Size = new System.Drawing.Size(100, 22);
            this.txtBandC2.TabIndex = 13;
            this.txtBandC2.Leave += new System.EventHandler(this.txtBandC2_Leave);
            // 
            // lblBand1
            // 
            this.lblBand1.AutoSize = true;
            this.lblBand1.Location = new System.Drawing.Point(180, 35);
            this.lblBand1.Name = "lblBand1";
            this.lblBand1.Size = new System.Drawing.Size(28, 13);
            this.lblBand1.TabIndex = 4;
            this.lblBand1.Text = "...";
            // 
            // lblBand2
            // 
            this.lblBand2.AutoSize = true;
            this.lblBand2.Location = new System.Drawing.Point(183, 64);
            this.lblBand2.Name = "lblBand2";
            this.lblBand2.Size = new System.Drawing.Size(28, 13);
            this.lblBand2.TabIndex = 8;
            this.lblBand2.Text = "...";
            // 
            // lblBand3
            // 
            this.lblBand3.AutoSize = true;
            this.lblBand3.Location = new System.Drawing.Point(183, 93);
            this.lblBand3.Name = "lblBand3";
            this.lblBand3.Size = new System.Drawing.Size(28, 13);
            this.lblBand3.TabIndex = 12;
            this.lblBand3.Text = "...";
            // 
            // FormModel
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(331, 171);
            this.Controls.Add(this.lblBand3);
            this.Controls.Add(this.lblBand2);
            this.Controls.Add(this.lblBand1);
            this.Controls.Add(this.txtBandC2);
            this.Controls.Add(this.txtBandC1);
            this.Controls.Add(this.txtBandB2);
            this.Controls.Add(this.txtBandB1);
            this.Controls.Add(this.txtBandA2);
            this.Controls.Add(this.txtBandA1);
            this.Controls.Add(this.lblBandC);
            this.Controls.Add(this.lblBandB);
            this.Controls.Add(this.lblBandA);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbFrequency);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblFrequency);
            this.Controls.Add(this.lblType);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Model Information";
            this.Load += new System.EventHandler(this.FormModel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbFrequency;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblBandA;
        private System.Windows.Forms.Label lblBandB;
        private System.Windows.Forms.Label lblBandC;
        private System.Windows.Forms.TextBox txtBandA1;
        private System.Windows.Forms.TextBox txtBandA2;
        private System.Windows.Forms.TextBox txtBandB1;
        private System.Windows.Forms.TextBox txtBandB2;
        private System.Windows.Forms.TextBox txtBandC1;
        private System.Windows.Forms.TextBox txtBandC2;
        private System.Windows.Forms.Label lblBand1;
        private System.Windows.Forms.Label lblBand2;
        private System.Windows.Forms.Label lblBand3;

        public bool InitChannel; //是否初始化通道
    }
}
