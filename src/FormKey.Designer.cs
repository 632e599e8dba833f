namespace BRASAVIK
{
    partial class FormKey
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKey));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblChannel = new System.Windows.Forms.Label();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.dgvRadio = new System.Windows.Forms.DataGridView();
            this.colCH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreq1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreq2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCH3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreq3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRadio)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(54, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(201, 296);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(38, 9);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(56, 13);
            this.lblChannel.TabIndex = 4;
            this.lblChannel.Text = "Channel";
            // 
            // cmbChannel
            // 
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Location = new System.Drawing.Point(111, 6);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(121, 21);
            this.cmbChannel.TabIndex = 5;
            this.cmbChannel.SelectedIndexChanged += new System.EventHandler(this.cmbChannel_SelectedIndexChanged);
            // 
            // dgvRadio
            // 
            this.dgvRadio.AllowUserToAddRows = false;
            this.dgvRadio.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRadio.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRadio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRadio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCH1,
            this.colFreq1,
            this.colCH2,
            this.colFreq2,
            this.colCH3,
            this.colFreq3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRadio.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRadio.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRadio.Location = new System.Drawing.Point(12, 33);
            this.dgvRadio.Name = "dgvRadio";
            this.dgvRadio.RowHeadersVisible = false;
            this.dgvRadio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRadio.RowTemplate.Height = 23;
            this.dgvRadio.Size = new System.Drawing.Size(574, 257);
            this.dgvRadio.TabIndex = 6;
            this.dgvRadio.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRadio_CellEndEdit);
            this.dgvRadio.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvRadio_EditingControlShowing);
            // 
            // colCH1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCH1.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCH1.HeaderText = "RadioCH";
            this.colCH1.Name = "colCH1";
            this.colCH1.ReadOnly = true;
            this.colCH1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCH1.Width = 80;
            // 
            // colFreq1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFreq1.DefaultCellStyle = dataGridViewCellStyle4;
            this.colFreq1.HeaderText = "Frequency(MHz)";
            this.colFreq1.Name = "colFreq1";
            this.colFreq1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFreq1.Width = 110;
            // 
            // colCH2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCH2.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCH2.HeaderText = "RadioCH";
            this.colCH2.Name = "colCH2";
            this.colCH2.ReadOnly = true;
            this.colCH2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCH2.Width = 80;
            // 
            // colFreq2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFreq2.DefaultCellStyle = dataGridViewCellStyle6;
            this.colFreq2.HeaderText = "Frequency(MHz)";
            this.colFreq2.Name = "colFreq2";
            this.colFreq2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFreq2.Width = 110;
            // 
            // colCH3
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCH3.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCH3.HeaderText = "RadioCH";
            this.colCH3.Name = "colCH3";
            this.colCH3.ReadOnly = true;
            this.colCH3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCH3.Width = 80;
            // 
            // colFreq3
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFreq3.DefaultCellStyle = dataGridViewCellStyle8;
            this.colFreq3.HeaderText = "Frequency(MHz)";
            this.colFreq3.Name = "colFreq3";
            this.colFreq3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFreq3.Width = 110;
            // 
            // FormKey
            // 
            this.AcceptButton = this.btnHelp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(589, 320);
            this.Controls.Add(this.dgvRadio);
            this.Controls.Add(this.cmbChannel);
            this.Controls.Add(this.lblChannel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormKey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Radio";
            this.Load += new System.EventHandler(this.FormKey_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKey_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRadio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.ComboBox cmbChannel;
        private System.Windows.Forms.DataGridView dgvRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFreq1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCH2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFreq2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCH3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFreq3;
    }
}
