namespace BRASAVIK {
    partial class FormChannel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannel));
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.colCH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTxPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScanAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpacing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCH,
            this.colRx,
            this.colTx,
            this.colDecode,
            this.colEncode,
            this.colTxPower,
            this.colScanAdd,
            this.colSpacing,
            this.colMore});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.DefaultCellStyle = cellStyle;
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(882, 413);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView_Scroll);
            this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);
            this.dataGridView.CurrentCellChanged += new System.EventHandler(this.dataGridView_CurrentCellChanged);
            this.dataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_KeyDown);
            this.dataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_ColumnWidthChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(118, 426);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(272, 426);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(411, 426);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(145, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Channel Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // colCH
            // 
            this.colCH.HeaderText = "CH";
            this.colCH.Name = "colCH";
            this.colCH.ReadOnly = true;
            this.colCH.Width = 60;
            // 
            // colRx
            // 
            this.colRx.HeaderText = "RX Freq";
            this.colRx.Name = "colRx";
            this.colRx.Width = 106;
            // 
            // colTx
            // 
            this.colTx.HeaderText = "TX Freq";
            this.colTx.Name = "colTx";
            this.colTx.Width = 106;
            // 
            // colDecode
            // 
            this.colDecode.HeaderText = "Decode";
            this.colDecode.Name = "colDecode";
            this.colDecode.Width = 132;
            // 
            // colEncode
            // 
            this.colEncode.HeaderText = "Encode";
            this.colEncode.Name = "colEncode";
            this.colEncode.Width = 132;
            // 
            // colTxPower
            // 
            this.colTxPower.HeaderText = "TX Power";
            this.colTxPower.Name = "colTxPower";
            this.colTxPower.Width = 81;
            // 
            // colScanAdd
            // 
            this.colScanAdd.HeaderText = "Scan Add";
            this.colScanAdd.Name = "colScanAdd";
            this.colScanAdd.Width = 80;
            // 
            // colSpacing
            // 
            this.colSpacing.HeaderText = "W/N";
            this.colSpacing.Name = "colSpacing";
            // 
            // colMore
            // 
            this.colMore.HeaderText = "More";
            this.colMore.Name = "colMore";
            this.colMore.ReadOnly = true;
            this.colMore.Width = 60;
            // 
            // FormChannel
            // 
            this.AcceptButton = this.btnHelp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(883, 457);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormChannel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Channel Information";
            this.Load += new System.EventHandler(this.FormChannel_Load);
            this.Activated += new System.EventHandler(this.FormChannel_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormChannel_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEncode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxPower;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScanAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpacing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMore;
    }
}
