using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRASAVIK
{
    partial class FormChannelEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelEdit));
            this.lblChannel = new System.Windows.Forms.Label();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.gbxChannelInfo = new System.Windows.Forms.GroupBox();
            this.cmbOption = new System.Windows.Forms.ComboBox();
            this.lblOption = new System.Windows.Forms.Label();
            this.cmbVOX = new System.Windows.Forms.ComboBox();
            this.lblVOX = new System.Windows.Forms.Label();
            this.cmbPTTID = new System.Windows.Forms.ComboBox();
            this.lblPTTID = new System.Windows.Forms.Label();
            this.chkScanAdd = new System.Windows.Forms.CheckBox();
            this.cmbScrambleType = new System.Windows.Forms.ComboBox();
            this.cmbBusyLock = new System.Windows.Forms.ComboBox();
            this.cmbSpace = new System.Windows.Forms.ComboBox();
            this.cmbTxPower = new System.Windows.Forms.ComboBox();
            this.cmbEncode = new System.Windows.Forms.ComboBox();
            this.cmbDecode = new System.Windows.Forms.ComboBox();
            this.txtTxFreq = new System.Windows.Forms.TextBox();
            this.txtRxFreq = new System.Windows.Forms.TextBox();
            this.lblScrambleType = new System.Windows.Forms.Label();
            this.lblBusyLock = new System.Windows.Forms.Label();
            this.lblSpace = new System.Windows.Forms.Label();
            this.lblTxPower = new System.Windows.Forms.Label();
            this.lblEncode = new System.Windows.Forms.Label();
            this.lblDecode = new System.Windows.Forms.Label();
            this.lblTxFreq = new System.Windows.Forms.Label();
            this.lblRxFreq = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblCHName = new System.Windows.Forms.Label();
            this.txtCHName = new System.Windows.Forms.TextBox();
            this.gbxChannelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(54, 18);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(56, 13);
            this.lblChannel.TabIndex = 0;
            this.lblChannel.Text = "Channel";
            // 
            // cmbChannel
            // 
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99",
            "100",
            "101",
            "102",
            "103",
            "104",
            "105",
            "106",
            "107",
            "108",
            "109",
            "110",
            "111",
            "112",
            "113",
            "114",
            "115",
            "116",
            "117",
            "118",
            "119",
            "120",
            "121",
            "122",
            "123",
            "124",
            "125",
            "126",
            "127",
            "128"});
            this.cmbChannel.Location = new System.Drawing.Point(136, 14);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(121, 21);
            this.cmbChannel.TabIndex = 1;
            this.cmbChannel.SelectedIndexChanged += new System.EventHandler(this.cmbChannel_SelectedIndexChanged);
            // 
            // gbxChannelInfo
            // 
            this.gbxChannelInfo.Controls.Add(this.cmbOption);
            this.gbxChannelInfo.Controls.Add(this.lblOption);
            this.gbxChannelInfo.Controls.Add(this.cmbVOX);
            this.gbxChannelInfo.Controls.Add(this.lblVOX);
            this.gbxChannelInfo.Controls.Add(this.cmbPTTID);
            this.gbxChannelInfo.Controls.Add(this.lblPTTID);
            this.gbxChannelInfo.Controls.Add(this.chkScanAdd);
            this.gbxChannelInfo.Controls.Add(this.cmbScrambleType);
            this.gbxChannelInfo.Controls.Add(this.cmbBusyLock);
            this.gbxChannelInfo.Controls.Add(this.cmbSpace);
            this.gbxChannelInfo.Controls.Add(this.cmbTxPower);
            this.gbxChannelInfo.Controls.Add(this.cmbEncode);
            this.gbxChannelInfo.Controls.Add(this.cmbDecode);
            this.gbxChannelInfo.Controls.Add(this.txtTxFreq);
            this.gbxChannelInfo.Controls.Add(this.txtRxFreq);
            this.gbxChannelInfo.Controls.Add(this.lblScrambleType);
            this.gbxChannelInfo.Controls.Add(this.lblBusyLock);
            this.gbxChannelInfo.Controls.Add(this.lblSpace);
            this.gbxChannelInfo.Controls.Add(this.lblTxPower);
            this.gbxChannelInfo.Controls.Add(this.lblEncode);
            this.gbxChannelInfo.Controls.Add(this.lblDecode);
            this.gbxChannelInfo.Controls.Add(this.lblTxFreq);
            this.gbxChannelInfo.Controls.Add(this.lblRxFreq);
            this.gbxChannelInfo.Location = new System.Drawing.Point(12, 39);
            this.gbxChannelInfo.Name = "gbxChannelInfo";
            this.gbxChannelInfo.Size = new System.Drawing.Size(495, 246);
            this.gbxChannelInfo.TabIndex = 4;
            this.gbxChannelInfo.TabStop = false;
            // 
            // cmbOption
            // 
            this.cmbOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOption.FormattingEnabled = true;
            this.cmbOption.Location = new System.Drawing.Point(112, 211);
            this.cmbOption.Name = "cmbOption";
            this.cmbOption.Size = new System.Drawing.Size(121, 21);
            this.cmbOption.TabIndex = 20;
            this.cmbOption.SelectedIndexChanged += new System.EventHandler(this.cmbOption_SelectedIndexChanged);
            // 
            // lblOption
            // 
            this.lblOption.AutoSize = true;
            this.lblOption.Location = new System.Drawing.Point(11, 215);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(49, 13);
            this.lblOption.TabIndex = 19;
            this.lblOption.Text = "Option";
            // 
            // cmbVOX
            // 
            this.cmbVOX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVOX.FormattingEnabled = true;
            this.cmbVOX.Location = new System.Drawing.Point(354, 172);
            this.cmbVOX.Name = "cmbVOX";
            this.cmbVOX.Size = new System.Drawing.Size(121, 21);
            this.cmbVOX.TabIndex = 18;
            this.cmbVOX.SelectedIndexChanged += new System.EventHandler(this.cmbVOX_SelectedIndexChanged);
            // 
            // lblVOX
            // 
            this.lblVOX.AutoSize = true;
            this.lblVOX.Location = new System.Drawing.Point(253, 176);
            this.lblVOX.Name = "lblVOX";
            this.lblVOX.Size = new System.Drawing.Size(28, 13);
            this.lblVOX.TabIndex = 17;
            this.lblVOX.Text = "VOX";
            // 
            // cmbPTTID
            // 
            this.cmbPTTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPTTID.FormattingEnabled = true;
            this.cmbPTTID.Location = new System.Drawing.Point(112, 172);
            this.cmbPTTID.Name = "cmbPTTID";
            this.cmbPTTID.Size = new System.Drawing.Size(121, 21);
            this.cmbPTTID.TabIndex = 16;
            this.cmbPTTID.SelectedIndexChanged += new System.EventHandler(this.cmbPTTID_SelectedIndexChanged);
            // 
            // lblPTTID
            // 
            this.lblPTTID.AutoSize = true;
            this.lblPTTID.Location = new System.Drawing.Point(11, 176);
            this.lblPTTID.Name = "lblPTTID";
            this.lblPTTID.Size = new System.Drawing.Size(49, 13);
            this.lblPTTID.TabIndex = 15;
            this.lblPTTID.Text = "PTT ID";
            // 
            // chkScanAdd
            // 
            this.chkScanAdd.AutoSize = true;
            this.chkScanAdd.Location = new System.Drawing.Point(112, 96);
            this.chkScanAdd.Name = "chkScanAdd";
            this.chkScanAdd.Size = new System.Drawing.Size(82, 17);
            this.chkScanAdd.TabIndex = 8;
            this.chkScanAdd.Text = "Scan Add";
            this.chkScanAdd.UseVisualStyleBackColor = true;
            this.chkScanAdd.CheckedChanged += new System.EventHandler(this.chkScanAdd_CheckedChanged);
            // 
            // cmbScrambleType
            // 
            this.cmbScrambleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScrambleType.FormattingEnabled = true;
            this.cmbScrambleType.Location = new System.Drawing.Point(354, 211);
            this.cmbScrambleType.Name = "cmbScrambleType";
            this.cmbScrambleType.Size = new System.Drawing.Size(121, 21);
            this.cmbScrambleType.TabIndex = 22;
            this.cmbScrambleType.SelectedIndexChanged += new System.EventHandler(this.cmbScrambleType_SelectedIndexChanged);
            // 
            // cmbBusyLock
            // 
            this.cmbBusyLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusyLock.FormattingEnabled = true;
            this.cmbBusyLock.Location = new System.Drawing.Point(354, 133);
            this.cmbBusyLock.Name = "cmbBusyLock";
            this.cmbBusyLock.Size = new System.Drawing.Size(121, 21);
            this.cmbBusyLock.TabIndex = 14;
            this.cmbBusyLock.SelectedIndexChanged += new System.EventHandler(this.cmbBusyLock_SelectedIndexChanged);
            // 
            // cmbSpace
            // 
            this.cmbSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpace.FormattingEnabled = true;
            this.cmbSpace.Location = new System.Drawing.Point(112, 133);
            this.cmbSpace.Name = "cmbSpace";
            this.cmbSpace.Size = new System.Drawing.Size(121, 21);
            this.cmbSpace.TabIndex = 12;
            this.cmbSpace.SelectedIndexChanged += new System.EventHandler(this.cmbSpace_SelectedIndexChanged);
            // 
            // cmbTxPower
            // 
            this.cmbTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPower.FormattingEnabled = true;
            this.cmbTxPower.Location = new System.Drawing.Point(354, 94);
            this.cmbTxPower.Name = "cmbTxPower";
            this.cmbTxPower.Size = new System.Drawing.Size(121, 21);
            this.cmbTxPower.TabIndex = 10;
            this.cmbTxPower.SelectedIndexChanged += new System.EventHandler(this.cmbTxPower_SelectedIndexChanged);
            // 
            // cmbEncode
            // 
            this.cmbEncode.FormattingEnabled = true;
            this.cmbEncode.Location = new System.Drawing.Point(354, 55);
            this.cmbEncode.Name = "cmbEncode";
            this.cmbEncode.Size = new System.Drawing.Size(121, 21);
            this.cmbEncode.TabIndex = 7;
            this.cmbEncode.SelectedIndexChanged += new System.EventHandler(this.cmbEncode_SelectedIndexChanged);
            this.cmbEncode.Leave += new System.EventHandler(this.cmbEncode_Leave);
            this.cmbEncode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEncode_KeyPress);
            this.cmbEncode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEncode_KeyDown);
            this.cmbEncode.TextUpdate += new System.EventHandler(this.cmbEncode_TextUpdate);
            // 
            // cmbDecode
            // 
            this.cmbDecode.FormattingEnabled = true;
            this.cmbDecode.Location = new System.Drawing.Point(112, 55);
            this.cmbDecode.Name = "cmbDecode";
            this.cmbDecode.Size = new System.Drawing.Size(121, 21);
            this.cmbDecode.TabIndex = 5;
            this.cmbDecode.SelectedIndexChanged += new System.EventHandler(this.cmbDecode_SelectedIndexChanged);
            this.cmbDecode.Leave += new System.EventHandler(this.cmbDecode_Leave);
            this.cmbDecode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDecode_KeyPress);
            this.cmbDecode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDecode_KeyDown);
            this.cmbDecode.TextUpdate += new System.EventHandler(this.cmbDecode_TextUpdate);
            // 
            // txtTxFreq
            // 
            this.txtTxFreq.Location = new System.Drawing.Point(354, 15);
            this.txtTxFreq.Name = "txtTxFreq";
            this.txtTxFreq.Size = new System.Drawing.Size(121, 22);
            this.txtTxFreq.TabIndex = 3;
            this.txtTxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTxFreq_KeyDown);
            this.txtTxFreq.Leave += new System.EventHandler(this.txtTxFreq_Leave);
            this.txtTxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTxFreq_KeyPress);
            // 
            // txtRxFreq
            // 
            this.txtRxFreq.Location = new System.Drawing.Point(112, 15);
            this.txtRxFreq.Name = "txtRxFreq";
            this.txtRxFreq.Size = new System.Drawing.Size(121, 22);
            this.txtRxFreq.TabIndex = 1;
            this.txtRxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRxFreq_KeyDown);
            this.txtRxFreq.Leave += new System.EventHandler(this.txtRxFreq_Leave);
            this.txtRxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxFreq_KeyPress);
            // 
            // lblScrambleType
            // 
            this.lblScrambleType.AutoSize = true;
            this.lblScrambleType.Location = new System.Drawing.Point(253, 215);
            this.lblScrambleType.Name = "lblScrambleType";
            this.lblScrambleType.Size = new System.Drawing.Size(70, 13);
            this.lblScrambleType.TabIndex = 21;
            this.lblScrambleType.Text = "Scrambler";
            // 
            // lblBusyLock
            // 
            this.lblBusyLock.AutoSize = true;
            this.lblBusyLock.Location = new System.Drawing.Point(253, 137);
            this.lblBusyLock.Name = "lblBusyLock";
            this.lblBusyLock.Size = new System.Drawing.Size(28, 13);
            this.lblBusyLock.TabIndex = 13;
            this.lblBusyLock.Text = "BCL";
            // 
            // lblSpace
            // 
            this.lblSpace.AutoSize = true;
            this.lblSpace.Location = new System.Drawing.Point(11, 137);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(28, 13);
            this.lblSpace.TabIndex = 11;
            this.lblSpace.Text = "W/N";
            // 
            // lblTxPower
            // 
            this.lblTxPower.AutoSize = true;
            this.lblTxPower.Location = new System.Drawing.Point(253, 98);
            this.lblTxPower.Name = "lblTxPower";
            this.lblTxPower.Size = new System.Drawing.Size(63, 13);
            this.lblTxPower.TabIndex = 9;
            this.lblTxPower.Text = "TX Power";
            // 
            // lblEncode
            // 
            this.lblEncode.AutoSize = true;
            this.lblEncode.Location = new System.Drawing.Point(253, 59);
            this.lblEncode.Name = "lblEncode";
            this.lblEncode.Size = new System.Drawing.Size(49, 13);
            this.lblEncode.TabIndex = 6;
            this.lblEncode.Text = "Encode";
            // 
            // lblDecode
            // 
            this.lblDecode.AutoSize = true;
            this.lblDecode.Location = new System.Drawing.Point(11, 59);
            this.lblDecode.Name = "lblDecode";
            this.lblDecode.Size = new System.Drawing.Size(49, 13);
            this.lblDecode.TabIndex = 4;
            this.lblDecode.Text = "Decode";
            // 
            // lblTxFreq
            // 
            this.lblTxFreq.AutoSize = true;
            this.lblTxFreq.Location = new System.Drawing.Point(253, 20);
            this.lblTxFreq.Name = "lblTxFreq";
            this.lblTxFreq.Size = new System.Drawing.Size(56, 13);
            this.lblTxFreq.TabIndex = 2;
            this.lblTxFreq.Text = "TX Freq";
            // 
            // lblRxFreq
            // 
            this.lblRxFreq.AutoSize = true;
            this.lblRxFreq.Location = new System.Drawing.Point(11, 20);
            this.lblRxFreq.Name = "lblRxFreq";
            this.lblRxFreq.Size = new System.Drawing.Size(56, 13);
            this.lblRxFreq.TabIndex = 0;
            this.lblRxFreq.Text = "RX Freq";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(121, 292);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(322, 292);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            // 
            // lblCHName
            // 
            this.lblCHName.AutoSize = true;
            this.lblCHName.Location = new System.Drawing.Point(278, 18);
            this.lblCHName.Name = "lblCHName";
            this.lblCHName.Size = new System.Drawing.Size(56, 13);
            this.lblCHName.TabIndex = 2;
            this.lblCHName.Text = "CH.Name";
            // 
            // txtCHName
            // 
            this.txtCHName.Location = new System.Drawing.Point(365, 13);
            this.txtCHName.MaxLength = 6;
            this.txtCHName.Name = "txtCHName";
            this.txtCHName.Size = new System.Drawing.Size(100, 22);
            this.txtCHName.TabIndex = 3;
            this.txtCHName.Leave += new System.EventHandler(this.txtCHName_Leave);
            this.txtCHName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCHName_KeyPress);
            // 
            // FormChannelEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(519, 320);
            this.Controls.Add(this.txtCHName);
            this.Controls.Add(this.lblCHName);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxChannelInfo);
            this.Controls.Add(this.cmbChannel);
            this.Controls.Add(this.lblChannel);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormChannelEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Channel Edit";
            this.Load += new System.EventHandler(this.FormChannelEdit_Load);
            this.Activated += new System.EventHandler(this.FormChannelEdit_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormChannelEdit_FormClosed);
            this.gbxChannelInfo.ResumeLayout(false);
            this.gbxChannelInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblChannel;
        private ComboBox cmbChannel;
        private GroupBox gbxChannelInfo;
        private Label lblScrambleType;
        private Label lblBusyLock;
        private Label lblSpace;
        private Label lblTxPower;
        private Label lblEncode;
        private Label lblDecode;
        private Label lblTxFreq;
        private Label lblRxFreq;
        private Button btnClose;
        private Button btnHelp;
        private CheckBox chkScanAdd;
        private ComboBox cmbScrambleType;
        private ComboBox cmbBusyLock;
        private ComboBox cmbSpace;
        private ComboBox cmbTxPower;
        private ComboBox cmbEncode;
        private ComboBox cmbDecode;
        private TextBox txtTxFreq;
        private TextBox txtRxFreq;
        private ComboBox cmbPTTID;
        private Label lblPTTID;
        private ComboBox cmbVOX;
        private Label lblVOX;
        private ComboBox cmbOption;
        private Label lblOption;
        private Label lblCHName;
        private TextBox txtCHName;
    }
}
