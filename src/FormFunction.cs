/*
 * A settings dialog that edits radio function settings stored as packed bit fields in the shared
 * byte buffer ShareData.DataList. On Load, LoadLanguage rebuilds every option list and caption in
 * English or Chinese, depending on ShareData.English. It then calls LoadConfig, which decodes
 * bytes 0x830–0x836 into list indexes and check states, and reads the BOT, EOT and power-on texts
 * through ShareData helpers. Each change handler writes back at once: it masks out its own bits
 * and ORs in the new index, so the other fields sharing that byte keep their bits. The text boxes
 * filter keystrokes and store their text when focus leaves. Closing calls CloseChild(1) on the MDI
 * parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRASAVIK
{
   public class FormFunction : System.Windows.Forms.Form
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label lblSQ;
      private System.Windows.Forms.ComboBox cmbSQ;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.Button btnHelp;
      private System.Windows.Forms.Label lblTOT;
      private System.Windows.Forms.ComboBox cmbTOT;
      private System.Windows.Forms.ComboBox cmbScanModes;
      private System.Windows.Forms.Label lblScanModes;
      private System.Windows.Forms.ComboBox cmbBatterySave;
      private System.Windows.Forms.Label lblBatterySave;
      private System.Windows.Forms.ComboBox cmbChord;
      private System.Windows.Forms.Label lblChord;
      private System.Windows.Forms.ComboBox cmbChannelDis;
      private System.Windows.Forms.Label lblChannelDis;
      private System.Windows.Forms.ComboBox cmbLamp;
      private System.Windows.Forms.Label lblLamp;
      private System.Windows.Forms.ComboBox cmbRogerTime;
      private System.Windows.Forms.Label lblRogerTime;
      private System.Windows.Forms.ComboBox cmbBeep;
      private System.Windows.Forms.Label lblBeep;
      private System.Windows.Forms.GroupBox gbxVOX;
      private System.Windows.Forms.ComboBox cmbDelayTime;
      private System.Windows.Forms.ComboBox cmbGainLevel;
      private System.Windows.Forms.Label lblDelayTime;
      private System.Windows.Forms.Label lblGainLevel;
      private System.Windows.Forms.GroupBox gbxPowerOn;
      private System.Windows.Forms.TextBox txtPowerOn;
      private System.Windows.Forms.Label lblPowerOn;
      private System.Windows.Forms.ComboBox cmbMsgMode;
      private System.Windows.Forms.Label lblMsgMode;
      private System.Windows.Forms.CheckBox chkWorking;
      private System.Windows.Forms.CheckBox chkManual;
      private System.Windows.Forms.GroupBox gbxPTT;
      private System.Windows.Forms.TextBox txtEOT;
      private System.Windows.Forms.TextBox txtBOT;
      private System.Windows.Forms.Label lblEOT;
      private System.Windows.Forms.Label lblBOT;
      private System.Windows.Forms.ComboBox cmbPTTIDType;
      private System.Windows.Forms.Label lblPTTIDType;

      /// <summary>
      /// Disposes the designer container only on the managed path, then lets the base form release
      /// its own resources.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing) 
         {
            if (components != null)
               components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows 窗体设计器生成的代码
      /// <summary>
      /// Builds and places the controls and wires each SelectedIndexChanged, CheckedChanged,
      /// KeyPress and Leave handler. The lists stay empty here except cmbPTTIDType, whose only item
      /// is "DTMF" and which has no change handler. The MaxLength values cap the power-on text at 6
      /// characters and BOT/EOT at 7.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunction));
         this.lblSQ = new System.Windows.Forms.Label();
         this.cmbSQ = new System.Windows.Forms.ComboBox();
         this.btnCancel = new System.Windows.Forms.Button();
         this.btnHelp = new System.Windows.Forms.Button();
         this.lblTOT = new System.Windows.Forms.Label();
         this.cmbTOT = new System.Windows.Forms.ComboBox();
         this.cmbScanModes = new System.Windows.Forms.ComboBox();
         this.lblScanModes = new System.Windows.Forms.Label();
         this.cmbBatterySave = new System.Windows.Forms.ComboBox();
         this.lblBatterySave = new System.Windows.Forms.Label();
         this.cmbChord = new System.Windows.Forms.ComboBox();
         this.lblChord = new System.Windows.Forms.Label();
         this.cmbChannelDis = new System.Windows.Forms.ComboBox();
         this.lblChannelDis = new System.Windows.Forms.Label();
         this.cmbLamp = new System.Windows.Forms.ComboBox();
         this.lblLamp = new System.Windows.Forms.Label();
         this.cmbRogerTime = new System.Windows.Forms.ComboBox();
         this.lblRogerTime = new System.Windows.Forms.Label();
         this.cmbBeep = new System.Windows.Forms.ComboBox();
         this.lblBeep = new System.Windows.Forms.Label();
         this.gbxVOX = new System.Windows.Forms.GroupBox();
         this.cmbDelayTime = new System.Windows.Forms.ComboBox();
         this.cmbGainLevel = new System.Windows.Forms.ComboBox();
         this.lblDelayTime = new System.Windows.Forms.Label();
         this.lblGainLevel = new System.Windows.Forms.Label();
         this.gbxPowerOn = new System.Windows.Forms.GroupBox();
         this.txtPowerOn = new System.Windows.Forms.TextBox();
         this.lblPowerOn = new System.Windows.Forms.Label();
         this.cmbMsgMode = new System.Windows.Forms.ComboBox();
         this.lblMsgMode = new System.Windows.Forms.Label();
         this.chkWorking = new System.Windows.Forms.CheckBox();
         this.chkManual = new System.Windows.Forms.CheckBox();
         this.gbxPTT = new System.Windows.Forms.GroupBox();
         this.cmbPTTIDType = new System.Windows.Forms.ComboBox();
         this.lblPTTIDType = new System.Windows.Forms.Label();
         this.txtEOT = new System.Windows.Forms.TextBox();
         this.txtBOT = new System.Windows.Forms.TextBox();
         this.lblEOT = new System.Windows.Forms.Label();
         this.lblBOT = new System.Windows.Forms.Label();
         this.gbxVOX.SuspendLayout();
         this.gbxPowerOn.SuspendLayout();
         this.gbxPTT.SuspendLayout();
         this.SuspendLayout();
         // 
         // lblSQ
         // 
         this.lblSQ.AutoSize = true;
         this.lblSQ.Location = new System.Drawing.Point(7, 16);
         this.lblSQ.Name = "lblSQ";
         this.lblSQ.Size = new System.Drawing.Size(98, 13);
         this.lblSQ.TabIndex = 0;
         this.lblSQ.Text = "Squelch Level";
         // 
         // cmbSQ
         // 
         this.cmbSQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbSQ.FormattingEnabled = true;
         this.cmbSQ.Location = new System.Drawing.Point(115, 12);
         this.cmbSQ.Name = "cmbSQ";
         this.cmbSQ.Size = new System.Drawing.Size(121, 21);
         this.cmbSQ.TabIndex = 1;
         this.cmbSQ.SelectedIndexChanged += new System.EventHandler(this.cmbSQ_SelectedIndexChanged);
         // 
         // btnCancel
         // 
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnCancel.Location = new System.Drawing.Point(6, 268);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(75, 23);
         this.btnCancel.TabIndex = 18;
         this.btnCancel.Text = "&Close";
         this.btnCancel.UseVisualStyleBackColor = true;
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // btnHelp
         // 
         this.btnHelp.Enabled = false;
         this.btnHelp.Location = new System.Drawing.Point(115, 268);
         this.btnHelp.Name = "btnHelp";
         this.btnHelp.Size = new System.Drawing.Size(75, 23);
         this.btnHelp.TabIndex = 19;
         this.btnHelp.Text = "&Help";
         this.btnHelp.UseVisualStyleBackColor = true;
         this.btnHelp.Visible = false;
         // 
         // lblTOT
         // 
         this.lblTOT.AutoSize = true;
         this.lblTOT.Location = new System.Drawing.Point(7, 44);
         this.lblTOT.Name = "lblTOT";
         this.lblTOT.Size = new System.Drawing.Size(105, 13);
         this.lblTOT.TabIndex = 2;
         this.lblTOT.Text = "Time Out Timer";
         // 
         // cmbTOT
         // 
         this.cmbTOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbTOT.FormattingEnabled = true;
         this.cmbTOT.Location = new System.Drawing.Point(115, 40);
         this.cmbTOT.Name = "cmbTOT";
         this.cmbTOT.Size = new System.Drawing.Size(121, 21);
         this.cmbTOT.TabIndex = 3;
         this.cmbTOT.SelectedIndexChanged += new System.EventHandler(this.cmbTOT_SelectedIndexChanged);
         // 
         // cmbScanModes
         // 
         this.cmbScanModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbScanModes.FormattingEnabled = true;
         this.cmbScanModes.Location = new System.Drawing.Point(115, 68);
         this.cmbScanModes.Name = "cmbScanModes";
         this.cmbScanModes.Size = new System.Drawing.Size(121, 21);
         this.cmbScanModes.TabIndex = 5;
         this.cmbScanModes.SelectedIndexChanged += new System.EventHandler(this.cmbScanModes_SelectedIndexChanged);
         // 
         // lblScanModes
         // 
         this.lblScanModes.AutoSize = true;
         this.lblScanModes.Location = new System.Drawing.Point(7, 72);
         this.lblScanModes.Name = "lblScanModes";
         this.lblScanModes.Size = new System.Drawing.Size(77, 13);
         this.lblScanModes.TabIndex = 4;
         this.lblScanModes.Text = "Scan Modes";
         // 
         // cmbBatterySave
         // 
         this.cmbBatterySave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbBatterySave.FormattingEnabled = true;
         this.cmbBatterySave.Location = new System.Drawing.Point(115, 124);
         this.cmbBatterySave.Name = "cmbBatterySave";
         this.cmbBatterySave.Size = new System.Drawing.Size(121, 21);
         this.cmbBatterySave.TabIndex = 9;
         this.cmbBatterySave.SelectedIndexChanged += new System.EventHandler(this.cmbBatterySave_SelectedIndexChanged);
         // 
         // lblBatterySave
         // 
         this.lblBatterySave.AutoSize = true;
         this.lblBatterySave.Location = new System.Drawing.Point(7, 128);
         this.lblBatterySave.Name = "lblBatterySave";
         this.lblBatterySave.Size = new System.Drawing.Size(91, 13);
         this.lblBatterySave.TabIndex = 8;
         this.lblBatterySave.Text = "Battery Save";
         // 
         // cmbChord
         // 
         this.cmbChord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbChord.FormattingEnabled = true;
         this.cmbChord.Location = new System.Drawing.Point(115, 96);
         this.cmbChord.Name = "cmbChord";
         this.cmbChord.Size = new System.Drawing.Size(121, 21);
         this.cmbChord.TabIndex = 7;
         this.cmbChord.SelectedIndexChanged += new System.EventHandler(this.cmbChord_SelectedIndexChanged);
         // 
         // lblChord
         // 
         this.lblChord.AutoSize = true;
         this.lblChord.Location = new System.Drawing.Point(7, 100);
         this.lblChord.Name = "lblChord";
         this.lblChord.Size = new System.Drawing.Size(42, 13);
         this.lblChord.TabIndex = 6;
         this.lblChord.Text = "Chord";
         // 
         // cmbChannelDis
         // 
         this.cmbChannelDis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbChannelDis.FormattingEnabled = true;
         this.cmbChannelDis.Location = new System.Drawing.Point(115, 236);
         this.cmbChannelDis.Name = "cmbChannelDis";
         this.cmbChannelDis.Size = new System.Drawing.Size(121, 21);
         this.cmbChannelDis.TabIndex = 17;
         this.cmbChannelDis.SelectedIndexChanged += new System.EventHandler(this.cmbChannelDis_SelectedIndexChanged);
         // 
         // lblChannelDis
         // 
         this.lblChannelDis.AutoSize = true;
         this.lblChannelDis.Location = new System.Drawing.Point(7, 240);
         this.lblChannelDis.Name = "lblChannelDis";
         this.lblChannelDis.Size = new System.Drawing.Size(84, 13);
         this.lblChannelDis.TabIndex = 16;
         this.lblChannelDis.Text = "Channel Dis";
         // 
         // cmbLamp
         // 
         this.cmbLamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbLamp.FormattingEnabled = true;
         this.cmbLamp.Location = new System.Drawing.Point(115, 208);
         this.cmbLamp.Name = "cmbLamp";
         this.cmbLamp.Size = new System.Drawing.Size(121, 21);
         this.cmbLamp.TabIndex = 15;
         this.cmbLamp.SelectedIndexChanged += new System.EventHandler(this.cmbLamp_SelectedIndexChanged);
         // 
         // lblLamp
         // 
         this.lblLamp.AutoSize = true;
         this.lblLamp.Location = new System.Drawing.Point(7, 212);
         this.lblLamp.Name = "lblLamp";
         this.lblLamp.Size = new System.Drawing.Size(35, 13);
         this.lblLamp.TabIndex = 14;
         this.lblLamp.Text = "Lamp";
         // 
         // cmbRogerTime
         // 
         this.cmbRogerTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbRogerTime.FormattingEnabled = true;
         this.cmbRogerTime.Location = new System.Drawing.Point(115, 180);
         this.cmbRogerTime.Name = "cmbRogerTime";
         this.cmbRogerTime.Size = new System.Drawing.Size(121, 21);
         this.cmbRogerTime.TabIndex = 13;
         this.cmbRogerTime.SelectedIndexChanged += new System.EventHandler(this.cmbRogerTime_SelectedIndexChanged);
         // 
         // lblRogerTime
         // 
         this.lblRogerTime.AutoSize = true;
         this.lblRogerTime.Location = new System.Drawing.Point(7, 184);
         this.lblRogerTime.Name = "lblRogerTime";
         this.lblRogerTime.Size = new System.Drawing.Size(77, 13);
         this.lblRogerTime.TabIndex = 12;
         this.lblRogerTime.Text = "Roger Time";
         // 
         // cmbBeep
         // 
         this.cmbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbBeep.FormattingEnabled = true;
         this.cmbBeep.Location = new System.Drawing.Point(115, 152);
         this.cmbBeep.Name = "cmbBeep";
         this.cmbBeep.Size = new System.Drawing.Size(121, 21);
         this.cmbBeep.TabIndex = 11;
         this.cmbBeep.SelectedIndexChanged += new System.EventHandler(this.cmbBeep_SelectedIndexChanged);
         // 
         // lblBeep
         // 
         this.lblBeep.AutoSize = true;
         this.lblBeep.Location = new System.Drawing.Point(7, 156);
         this.lblBeep.Name = "lblBeep";
         this.lblBeep.Size = new System.Drawing.Size(35, 13);
         this.lblBeep.TabIndex = 10;
         this.lblBeep.Text = "Beep";
         // 
         // gbxVOX
         // 
         this.gbxVOX.Controls.Add(this.cmbDelayTime);
         this.gbxVOX.Controls.Add(this.cmbGainLevel);
         this.gbxVOX.Controls.Add(this.lblDelayTime);
         this.gbxVOX.Controls.Add(this.lblGainLevel);
         this.gbxVOX.Location = new System.Drawing.Point(253, 12);
         this.gbxVOX.Name = "gbxVOX";
         this.gbxVOX.Size = new System.Drawing.Size(261, 71);
         this.gbxVOX.TabIndex = 20;
         this.gbxVOX.TabStop = false;
         this.gbxVOX.Text = "VOX";
         // 
         // cmbDelayTime
         // 
         this.cmbDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbDelayTime.FormattingEnabled = true;
         this.cmbDelayTime.Location = new System.Drawing.Point(133, 41);
         this.cmbDelayTime.Name = "cmbDelayTime";
         this.cmbDelayTime.Size = new System.Drawing.Size(121, 21);
         this.cmbDelayTime.TabIndex = 3;
         this.cmbDelayTime.SelectedIndexChanged += new System.EventHandler(this.cmbDelayTime_SelectedIndexChanged);
         // 
         // cmbGainLevel
         // 
         this.cmbGainLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbGainLevel.FormattingEnabled = true;
         this.cmbGainLevel.Location = new System.Drawing.Point(134, 16);
         this.cmbGainLevel.Name = "cmbGainLevel";
         this.cmbGainLevel.Size = new System.Drawing.Size(121, 21);
         this.cmbGainLevel.TabIndex = 1;
         this.cmbGainLevel.SelectedIndexChanged += new System.EventHandler(this.cmbGainLevel_SelectedIndexChanged);
         // 
         // lblDelayTime
         // 
         this.lblDelayTime.AutoSize = true;
         this.lblDelayTime.Location = new System.Drawing.Point(10, 45);
         this.lblDelayTime.Name = "lblDelayTime";
         this.lblDelayTime.Size = new System.Drawing.Size(105, 13);
         this.lblDelayTime.TabIndex = 2;
         this.lblDelayTime.Text = "VOX Delay Time";
         // 
         // lblGainLevel
         // 
         this.lblGainLevel.AutoSize = true;
         this.lblGainLevel.Location = new System.Drawing.Point(10, 20);
         this.lblGainLevel.Name = "lblGainLevel";
         this.lblGainLevel.Size = new System.Drawing.Size(105, 13);
         this.lblGainLevel.TabIndex = 0;
         this.lblGainLevel.Text = "VOX Gain Level";
         // 
         // gbxPowerOn
         // 
         this.gbxPowerOn.Controls.Add(this.txtPowerOn);
         this.gbxPowerOn.Controls.Add(this.lblPowerOn);
         this.gbxPowerOn.Controls.Add(this.cmbMsgMode);
         this.gbxPowerOn.Controls.Add(this.lblMsgMode);
         this.gbxPowerOn.Location = new System.Drawing.Point(253, 83);
         this.gbxPowerOn.Name = "gbxPowerOn";
         this.gbxPowerOn.Size = new System.Drawing.Size(261, 66);
         this.gbxPowerOn.TabIndex = 21;
         this.gbxPowerOn.TabStop = false;
         this.gbxPowerOn.Text = "Power On";
         // 
         // txtPowerOn
         // 
         this.txtPowerOn.Location = new System.Drawing.Point(133, 38);
         this.txtPowerOn.MaxLength = 6;
         this.txtPowerOn.Name = "txtPowerOn";
         this.txtPowerOn.Size = new System.Drawing.Size(121, 22);
         this.txtPowerOn.TabIndex = 3;
         this.txtPowerOn.Leave += new System.EventHandler(this.txtPowerOn_Leave);
         this.txtPowerOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPowerOn_KeyPress);
         // 
         // lblPowerOn
         // 
         this.lblPowerOn.AutoSize = true;
         this.lblPowerOn.Location = new System.Drawing.Point(10, 43);
         this.lblPowerOn.Name = "lblPowerOn";
         this.lblPowerOn.Size = new System.Drawing.Size(56, 13);
         this.lblPowerOn.TabIndex = 2;
         this.lblPowerOn.Text = "PowerOn";
         // 
         // cmbMsgMode
         // 
         this.cmbMsgMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbMsgMode.FormattingEnabled = true;
         this.cmbMsgMode.Location = new System.Drawing.Point(134, 13);
         this.cmbMsgMode.Name = "cmbMsgMode";
         this.cmbMsgMode.Size = new System.Drawing.Size(121, 21);
         this.cmbMsgMode.TabIndex = 1;
         this.cmbMsgMode.SelectedIndexChanged += new System.EventHandler(this.cmbMsgMode_SelectedIndexChanged);
         // 
         // lblMsgMode
         // 
         this.lblMsgMode.AutoSize = true;
         this.lblMsgMode.Location = new System.Drawing.Point(10, 17);
         this.lblMsgMode.Name = "lblMsgMode";
         this.lblMsgMode.Size = new System.Drawing.Size(63, 13);
         this.lblMsgMode.TabIndex = 0;
         this.lblMsgMode.Text = "Msg Mode";
         // 
         // chkWorking
         // 
         this.chkWorking.Location = new System.Drawing.Point(253, 258);
         this.chkWorking.Name = "chkWorking";
         this.chkWorking.Size = new System.Drawing.Size(272, 20);
         this.chkWorking.TabIndex = 23;
         this.chkWorking.Text = "Inhibit Receiver When Radio Working";
         this.chkWorking.UseVisualStyleBackColor = true;
         this.chkWorking.CheckedChanged += new System.EventHandler(this.chkWorking_CheckedChanged);
         // 
         // chkManual
         // 
         this.chkManual.AutoSize = true;
         this.chkManual.Location = new System.Drawing.Point(253, 282);
         this.chkManual.Name = "chkManual";
         this.chkManual.Size = new System.Drawing.Size(68, 17);
         this.chkManual.TabIndex = 24;
         this.chkManual.Text = "Manual";
         this.chkManual.UseVisualStyleBackColor = true;
         this.chkManual.CheckedChanged += new System.EventHandler(this.chkManual_CheckedChanged);
         // 
         // gbxPTT
         // 
         this.gbxPTT.Controls.Add(this.cmbPTTIDType);
         this.gbxPTT.Controls.Add(this.lblPTTIDType);
         this.gbxPTT.Controls.Add(this.txtEOT);
         this.gbxPTT.Controls.Add(this.txtBOT);
         this.gbxPTT.Controls.Add(this.lblEOT);
         this.gbxPTT.Controls.Add(this.lblBOT);
         this.gbxPTT.Location = new System.Drawing.Point(253, 152);
         this.gbxPTT.Name = "gbxPTT";
         this.gbxPTT.Size = new System.Drawing.Size(261, 105);
         this.gbxPTT.TabIndex = 22;
         this.gbxPTT.TabStop = false;
         this.gbxPTT.Text = "PTT ID Setting";
         // 
         // cmbPTTIDType
         // 
         this.cmbPTTIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbPTTIDType.FormattingEnabled = true;
         this.cmbPTTIDType.Items.AddRange(new object[] {
            "DTMF"});
         this.cmbPTTIDType.Location = new System.Drawing.Point(134, 17);
         this.cmbPTTIDType.Name = "cmbPTTIDType";
         this.cmbPTTIDType.Size = new System.Drawing.Size(121, 21);
         this.cmbPTTIDType.TabIndex = 1;
         // 
         // lblPTTIDType
         // 
         this.lblPTTIDType.AutoSize = true;
         this.lblPTTIDType.Location = new System.Drawing.Point(10, 21);
         this.lblPTTIDType.Name = "lblPTTIDType";
         this.lblPTTIDType.Size = new System.Drawing.Size(84, 13);
         this.lblPTTIDType.TabIndex = 0;
         this.lblPTTIDType.Text = "PTT ID Type";
         // 
         // txtEOT
         // 
         this.txtEOT.Location = new System.Drawing.Point(134, 74);
         this.txtEOT.MaxLength = 7;
         this.txtEOT.Name = "txtEOT";
         this.txtEOT.Size = new System.Drawing.Size(121, 22);
         this.txtEOT.TabIndex = 5;
         this.txtEOT.Leave += new System.EventHandler(this.txtEOT_Leave);
         this.txtEOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEOT_KeyPress);
         // 
         // txtBOT
         // 
         this.txtBOT.Location = new System.Drawing.Point(134, 45);
         this.txtBOT.MaxLength = 7;
         this.txtBOT.Name = "txtBOT";
         this.txtBOT.Size = new System.Drawing.Size(121, 22);
         this.txtBOT.TabIndex = 3;
         this.txtBOT.Leave += new System.EventHandler(this.txtBOT_Leave);
         this.txtBOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBOT_KeyPress);
         // 
         // lblEOT
         // 
         this.lblEOT.AutoSize = true;
         this.lblEOT.Location = new System.Drawing.Point(10, 79);
         this.lblEOT.Name = "lblEOT";
         this.lblEOT.Size = new System.Drawing.Size(28, 13);
         this.lblEOT.TabIndex = 4;
         this.lblEOT.Text = "EOT";
         // 
         // lblBOT
         // 
         this.lblBOT.AutoSize = true;
         this.lblBOT.Location = new System.Drawing.Point(10, 50);
         this.lblBOT.Name = "lblBOT";
         this.lblBOT.Size = new System.Drawing.Size(28, 13);
         this.lblBOT.TabIndex = 2;
         this.lblBOT.Text = "BOT";
         // 
         // FormFunction
         // 
         this.AcceptButton = this.btnHelp;
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(526, 303);
         this.Controls.Add(this.gbxPTT);
         this.Controls.Add(this.chkManual);
         this.Controls.Add(this.chkWorking);
         this.Controls.Add(this.gbxPowerOn);
         this.Controls.Add(this.gbxVOX);
         this.Controls.Add(this.cmbChannelDis);
         this.Controls.Add(this.lblChannelDis);
         this.Controls.Add(this.cmbLamp);
         this.Controls.Add(this.lblLamp);
         this.Controls.Add(this.cmbRogerTime);
         this.Controls.Add(this.lblRogerTime);
         this.Controls.Add(this.cmbBeep);
         this.Controls.Add(this.lblBeep);
         this.Controls.Add(this.cmbBatterySave);
         this.Controls.Add(this.lblBatterySave);
         this.Controls.Add(this.cmbChord);
         this.Controls.Add(this.lblChord);
         this.Controls.Add(this.cmbScanModes);
         this.Controls.Add(this.lblScanModes);
         this.Controls.Add(this.cmbTOT);
         this.Controls.Add(this.lblTOT);
         this.Controls.Add(this.btnHelp);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.cmbSQ);
         this.Controls.Add(this.lblSQ);
         this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "FormFunction";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Function Setup";
         this.Load += new System.EventHandler(this.FormFunction_Load);
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFunction_FormClosed);
         this.gbxVOX.ResumeLayout(false);
         this.gbxVOX.PerformLayout();
         this.gbxPowerOn.ResumeLayout(false);
         this.gbxPowerOn.PerformLayout();
         this.gbxPTT.ResumeLayout(false);
         this.gbxPTT.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      /// <summary>
      /// Only creates the controls; the lists and stored values are filled later, on Load.
      /// </summary>
      public FormFunction()
      {
         InitializeComponent();
      }
      /// <summary>
      /// The position of each list item is the value written to the buffer, not its text. Both
      /// language branches must therefore add the same number of items in the same order. Lists are
      /// cleared first so a repeated call does not append duplicates.
      /// </summary>
      public void LoadLanguage()
      {
         int Counter = 0;

         cmbTOT.Items.Clear();
         cmbScanModes.Items.Clear();
         cmbSQ.Items.Clear();
         cmbChord.Items.Clear();
         cmbBatterySave.Items.Clear();
         cmbBeep.Items.Clear();
         cmbRogerTime.Items.Clear();
         cmbLamp.Items.Clear();
         cmbChannelDis.Items.Clear();
         cmbGainLevel.Items.Clear();
         cmbDelayTime.Items.Clear();
         cmbMsgMode.Items.Clear();

         // Ten items, "0" to "9", so the selected index equals the squelch digit and fits a
         // nibble.
         for (Counter = 0; Counter <= 9; Counter++)
            cmbSQ.Items.Add(Counter.ToString());

         // Items read "1" to "8", so the stored index is one less than the shown level: index 0
         // shows "1".
         for (Counter = 1; Counter <= 8; Counter++)
            cmbGainLevel.Items.Add(Counter.ToString());

         if (ShareData.English)
         {
            this.Text = "Function Setting";
            this.lblTOT.Text = "Time Out Timer";
            cmbTOT.Items.Add("Off");
            // Index 0 is Off and index n shows n*30 seconds; for example, index 3 shows "90sec".
            // The ten items fit the 4-bit field used by LoadConfig.
            for (Counter = 1; Counter <= 9; Counter++)
               cmbTOT.Items.Add((Counter * 30).ToString() + "sec");
            this.lblScanModes.Text = "Scan Modes";
            cmbScanModes.Items.Add("Time");
            cmbScanModes.Items.Add("Carrier");
            cmbScanModes.Items.Add("Seek");
            this.lblSQ.Text = "Squelch Level";
            this.lblChord.Text = "Chord";
            cmbChord.Items.Add("Off");
            cmbChord.Items.Add("On");
            this.lblBatterySave.Text = "Battery Save";
            cmbBatterySave.Items.Add("Off");
            cmbBatterySave.Items.Add("On");
            this.lblBeep.Text = "Beep";
            cmbBeep.Items.Add("Off");
            cmbBeep.Items.Add("On");
            this.lblRogerTime.Text = "Roger Time";
            cmbRogerTime.Items.Add("Off");
            cmbRogerTime.Items.Add("On");
            this.lblLamp.Text = "Lamp";
            cmbLamp.Items.Add("Off");
            cmbLamp.Items.Add("On");
            cmbLamp.Items.Add("Auto");           
            this.lblChannelDis.Text = "Channel Dis";
            cmbChannelDis.Items.Add("Frequency");
            cmbChannelDis.Items.Add("Name");
            this.gbxVOX.Text = "VOX";
            this.lblGainLevel.Text = "VOX Gain Level";
            this.lblDelayTime.Text = "VOX Delay Time";
            // Index 0 shows "1sec", so the stored value is one less than the displayed seconds.
            for (Counter = 1; Counter <= 4; Counter++)
               cmbDelayTime.Items.Add(Counter.ToString() + "sec");
            this.gbxPowerOn.Text = "Power On";
            this.lblMsgMode.Text = "Msg Mode";
            // Index 2 (MSG) is the only choice that makes txtPowerOn editable, in both LoadConfig
            // and cmbMsgMode_SelectedIndexChanged.
            cmbMsgMode.Items.Add("Off");
            cmbMsgMode.Items.Add("DC");
            cmbMsgMode.Items.Add("MSG");
            this.lblPowerOn.Text = "PowerOn";
            this.gbxPTT.Text = "PTT ID Setting";
            this.lblPTTIDType.Text = "PTT ID Type";
            this.lblBOT.Text = "BOT";
            this.lblEOT.Text = "EOT";
            this.chkWorking.Text = "Inhibit Receiver When Radio Working";
            this.chkManual.Text = "Manual";
            this.btnCancel.Text = "&Close";
            this.btnHelp.Text = "&Help";
         }
         else
         {
            this.Text = "功能设定";
            this.lblTOT.Text = "超时定时器";
            cmbTOT.Items.Add("关");
            for (Counter = 1; Counter <= 9; Counter++)
               cmbTOT.Items.Add((Counter * 30).ToString() + "秒");
            this.lblScanModes.Text = "扫描模式";
            cmbScanModes.Items.Add("时间");
            cmbScanModes.Items.Add("载波");
            cmbScanModes.Items.Add("搜索");
            this.lblSQ.Text = "静噪电平";
            this.lblChord.Text = "语音提示";
            cmbChord.Items.Add("关");
            cmbChord.Items.Add("开");
            this.lblBatterySave.Text = "省电模式";
            cmbBatterySave.Items.Add("关");
            cmbBatterySave.Items.Add("开");
            this.lblBeep.Text = "提示音";
            cmbBeep.Items.Add("关");
            cmbBeep.Items.Add("开");
            this.lblRogerTime.Text = "通话结束提示音";
            cmbRogerTime.Items.Add("关");
            cmbRogerTime.Items.Add("开");
            this.lblLamp.Text = "背景灯";
            cmbLamp.Items.Add("关");
            cmbLamp.Items.Add("开");
            cmbLamp.Items.Add("自动");           
            this.lblChannelDis.Text = "信道显示模式";
            cmbChannelDis.Items.Add("频率");
            cmbChannelDis.Items.Add("名称");
            this.gbxVOX.Text = "声控";
            this.lblGainLevel.Text = "声控增益电平";
            this.lblDelayTime.Text = "声控延时";
            for (Counter = 1; Counter <= 4; Counter++)
               cmbDelayTime.Items.Add(Counter.ToString() + "秒");
            this.gbxPowerOn.Text = "开机";
            this.lblMsgMode.Text = "信息显示模式";
            cmbMsgMode.Items.Add("关");
            cmbMsgMode.Items.Add("电压");
            cmbMsgMode.Items.Add("信息");
            this.lblPowerOn.Text = "开机信息";
            this.gbxPTT.Text = "PTT ID 设置";
            this.lblPTTIDType.Text = "PTT ID 类型";
            this.lblBOT.Text = "发射开始";
            this.lblEOT.Text = "发射结束";
            this.chkWorking.Text = " 收音机工作时禁用接收器";
            this.chkManual.Text = "手动设置";
            this.btnCancel.Text = "关闭(&C)";
            this.btnHelp.Text = "帮助(&H)";
         }


         // Must run after the lists are filled, because LoadConfig compares decoded values with
         // Items.Count and sets SelectedIndex.
         LoadConfig();
      }
      /// <summary>
      /// Setting SelectedIndex raises the matching change handler, which writes the bits back. A
      /// clamped default is therefore stored into DataList as soon as the form loads.
      /// </summary>
      private void LoadConfig()
      {
         int Counter = 0;

         // The high nibble of 0x834 gives the timeout index; for example, 0x35 gives 0x30 / 16 =
         // 3, shown as 90 seconds. Values 10–15 have no item and fall back to 0 (Off).
         Counter = (ShareData.DataList[0x834] & 0xF0) / 16;
         if (Counter >= cmbTOT.Items.Count)
            Counter = 0;
         cmbTOT.SelectedIndex = Counter;
         // The low nibble of the same byte is the squelch level: 0x35 gives 5. Values 10–15 fall
         // back to 0.
         Counter = (ShareData.DataList[0x834] & 0x0F);
         if (Counter >= cmbSQ.Items.Count)
            Counter = 0;
         cmbSQ.SelectedIndex = Counter;
         // The top two bits of 0x830 give 0–3. There are only three scan modes, so 0xC0 (3) falls
         // back to Time.
         Counter = (ShareData.DataList[0x830] / 64);
         cmbScanModes.SelectedIndex = ((Counter >= cmbScanModes.Items.Count) ? 0 : Counter);
         // The low nibble of 0x836 is the gain index. Values 8–15 are out of range and select
         // index 5, shown as "6".
         Counter = (ShareData.DataList[0x836] & 0x0F);
         if (Counter >= cmbGainLevel.Items.Count)
            Counter = 5;
         cmbGainLevel.SelectedIndex = Counter;
         // The high nibble is the delay index; an out-of-range value selects index 1, shown as
         // "2sec".
         Counter = (ShareData.DataList[0x836] / 16);
         if (Counter >= cmbDelayTime.Items.Count)
            Counter = 1;
         cmbDelayTime.SelectedIndex = Counter;
         // Byte 0x831 packs single-bit flags: bit 0 battery save, bit 1 beep, bit 2 chord, bit 3
         // channel display, bit 4 manual. Each extracted value is 0 or 1, so it always fits its
         // two-item list without clamping.
         cmbBatterySave.SelectedIndex = (ShareData.DataList[0x831] & 0x01);
         cmbBeep.SelectedIndex = ((ShareData.DataList[0x831] / 2) & 0x01);
         // In 0x832, bit 1 is roger, bit 0 is the receiver-inhibit check and bits 6–7 are the
         // lamp. A lamp value of 3 falls back to Off.
         cmbRogerTime.SelectedIndex = (ShareData.DataList[0x832] & 0x02) / 2;
         Counter = ((ShareData.DataList[0x832] / 64) & 0x03);
         cmbLamp.SelectedIndex = ((Counter >= cmbLamp.Items.Count) ? 0 : Counter);
         Counter = ((ShareData.DataList[0x831] / 8) & 0x01);
         cmbChannelDis.SelectedIndex = Counter;
         chkWorking.Checked = (ShareData.DataList[0x832] & 1) > 0;
         chkManual.Checked = ((ShareData.DataList[0x831] & 16) / 16) > 0;
         // Bits 6–7 of 0x833 give the message mode; the value 3 has no item and selects 0 (Off).
         Counter = ((ShareData.DataList[0x833] / 64) & 0x03);
         if ((Counter == 0) || (Counter >= cmbMsgMode.Items.Count))
            Counter = 0;
         cmbMsgMode.SelectedIndex = Counter;
         // Only MSG loads the stored text from 0x840 and unlocks the box; any other mode shows it
         // empty and read-only.
         if (cmbMsgMode.SelectedIndex == 2)
         {
            this.txtPowerOn.ReadOnly = false;
            this.txtPowerOn.Text = ShareData.GetPowerOnInfo(0x840);
         }
         else
         {
            this.txtPowerOn.ReadOnly = true;
            this.txtPowerOn.Text = "";
         }
         cmbChord.SelectedIndex = ((ShareData.DataList[0x831] / 4) & 0x01);        
         // The list holds only "DTMF", so index 0 is its only valid choice.
         cmbPTTIDType.SelectedIndex = 0;        
         // The BOT and EOT offsets are 7 apart, the same as the 7-character MaxLength of both
         // boxes.
         this.txtBOT.Text = ShareData.GetTransmit(0xd90);
         this.txtEOT.Text = ShareData.GetTransmit(0xd97);
      }

      /// <summary>
      /// Building the lists here rather than in the constructor reads ShareData as it is when the
      /// form is shown.
      /// </summary>
      private void FormFunction_Load(object sender, System.EventArgs e)
      {
         LoadLanguage();
      }

      /// <summary>
      /// btnCancel is also the form's CancelButton, so pressing Esc takes this path too.
      /// </summary>
      private void btnCancel_Click(object sender, System.EventArgs e)
      {
         this.DialogResult = DialogResult.Cancel;
         this.Close();
      }

      private void cmbSQ_SelectedIndexChanged(object sender, System.EventArgs e)
      { 
         // Keeps the timeout nibble and replaces the squelch nibble: with 0x35 and index 7, 0x30 |
         // 7 gives 0x37.
         ShareData.DataList[0x834] = (byte)(ShareData.DataList[0x834] & 0xF0);
         ShareData.DataList[0x834] = (byte)(ShareData.DataList[0x834] | cmbSQ.SelectedIndex);
      }

      /// <summary>
      /// Casts MdiParent to FormMain, so the form must be shown as an MDI child of a FormMain; 1 is
      /// passed as stated.
      /// </summary>
      private void FormFunction_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
      {
         ((FormMain)this.MdiParent).CloseChild(1);
      }

      private void cmbTOT_SelectedIndexChanged(object sender, System.EventArgs e)
      {        
         // Keeps the squelch nibble: index 4 turns 0x35 into 0x05 | 0x40 = 0x45.
         ShareData.DataList[0x834] = (byte)(ShareData.DataList[0x834] & 0x0F);
         ShareData.DataList[0x834] = (byte)(ShareData.DataList[0x834] | cmbTOT.SelectedIndex * 16);
      }

      private void cmbScanModes_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Index 0 clears bits 6–7, 1 sets 0x40 and any other index sets 0x80, matching
         // LoadConfig's divide by 64. For example, 0x85 with index 1 becomes 0x45.
         if (cmbScanModes.SelectedIndex == 0)
            ShareData.DataList[0x830] = (byte)(ShareData.DataList[0x830] & 0x3F);
         else
             if (cmbScanModes.SelectedIndex == 1)
                ShareData.DataList[0x830] = (byte)((ShareData.DataList[0x830] & 0x3F) | 0x40);
             else
                ShareData.DataList[0x830] = (byte)((ShareData.DataList[0x830] & 0x3F) | 0x80);
      }

      private void cmbChord_SelectedIndexChanged(object sender, System.EventArgs e)
      {      
         // Mask 0xFB clears only bit 2; index 1 sets it again with 4.
         ShareData.DataList[0x831] = (byte)((ShareData.DataList[0x831] & 0xFB) | (cmbChord.SelectedIndex * 4));
      }

      private void cmbBatterySave_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Only bit 0 changes; the other flags in 0x831 are kept.
         ShareData.DataList[0x831] = (byte)((ShareData.DataList[0x831] & 0xFE) | (cmbBatterySave.SelectedIndex));
      }

      private void cmbBeep_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Mask 0xFD clears bit 1; index times 2 sets it.
         ShareData.DataList[0x831] = (byte)((ShareData.DataList[0x831] & 0xFD) | (cmbBeep.SelectedIndex * 2));
      }

      private void cmbRogerTime_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Bit 1 of 0x832; bit 0 (receiver inhibit) and the lamp bits are kept.
         ShareData.DataList[0x832] = (byte)((ShareData.DataList[0x832] & 0xFD) | (cmbRogerTime.SelectedIndex * 2));
      }

      private void cmbLamp_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Bits 6–7 of 0x832: index 2 (Auto) writes 0x80, index 1 writes 0x40.
         ShareData.DataList[0x832] = (byte)((ShareData.DataList[0x832] & 0x3F) | (cmbLamp.SelectedIndex * 64));
      }

      private void cmbChannelDis_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Bit 3 of 0x831: Name (index 1) sets 0x08.
         ShareData.DataList[0x831] = (byte)((ShareData.DataList[0x831] & 0xF7) | (cmbChannelDis.SelectedIndex * 8));
      }

      private void cmbGainLevel_SelectedIndexChanged(object sender, System.EventArgs e)
      {         
         // Stores the index, not the shown level: choosing "1" writes 0 into the low nibble.
         ShareData.DataList[0x836] = (byte)(ShareData.DataList[0x836] & 0xF0);
         ShareData.DataList[0x836] = (byte)(ShareData.DataList[0x836] | cmbGainLevel.SelectedIndex );         
      }

      /// <summary>
      /// The delay index is written to the high nibble (index 3 writes 0x30), the nibble that
      /// LoadConfig reads.
      /// </summary>
      private void cmbDelayTime_SelectedIndexChanged(object sender, System.EventArgs e)
      {         
         ShareData.DataList[0x836] = (byte)(ShareData.DataList[0x836] & 0x0F);
         ShareData.DataList[0x836] = (byte)(ShareData.DataList[0x836] | cmbDelayTime.SelectedIndex  * 16);        
      }

      private void cmbMsgMode_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Writes bits 6–7 of 0x833. Leaving MSG only empties the box; 0x840 is written solely by
         // txtPowerOn_Leave.
         ShareData.DataList[0x833] = (byte)((ShareData.DataList[0x833] & 0x3F) | (cmbMsgMode.SelectedIndex  * 64));
         if (cmbMsgMode.SelectedIndex == 2)
            this.txtPowerOn.ReadOnly = false;
         else
         {
            this.txtPowerOn.ReadOnly = true;
            this.txtPowerOn.Text = "";
         }
      }

      private void chkWorking_CheckedChanged(object sender, System.EventArgs e)
      {
         // Clears bit 0 first so an unchecked box stores 0, then sets it when checked.
         ShareData.DataList[0x832] = (byte)(ShareData.DataList[0x832]& 0xFE);
         if (chkWorking.Checked == true)
             ShareData.DataList[0x832] = (byte)(ShareData.DataList[0x832] | 0x01);        
      }

      private void chkManual_CheckedChanged(object sender, System.EventArgs e)
      {
         // Same pattern for bit 4 (0x10) of 0x831.
         ShareData.DataList[0x831] = (byte)(ShareData.DataList[0x831] & 0xEF);
         if (this.chkManual.Checked == true)
              ShareData.DataList[0x831] = (byte)(ShareData.DataList[0x831] | 0x10);
      }

      private void txtBOT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // Accepts only digits, '*', '#', A–D in either case and backspace (code 8). Setting
         // Handled to true drops any other key.
         if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '*') || (e.KeyChar == '#')
             || (e.KeyChar == 8) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'd')) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'D')))
            e.Handled = false;
         else
            e.Handled = true;
      }

      private void txtEOT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // Uses the same character set as txtBOT_KeyPress, so BOT and EOT accept identical input.
         if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '*') || (e.KeyChar == '#')
             || (e.KeyChar == 8) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'd')) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'D')))
            e.Handled = false;
         else
            e.Handled = true;
      }

      private void txtBOT_Leave(object sender, System.EventArgs e)
      {
         // Trims spaces before storing; lowercase a–d reach SetTransmit as typed, because no case
         // conversion happens here.
         ShareData.SetTransmit(0xd90, this.txtBOT.Text.Trim());
      }

      private void txtEOT_Leave(object sender, System.EventArgs e)
      {
         ShareData.SetTransmit(0xd97, this.txtEOT.Text.Trim());
      }

      private void txtPowerOn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // Backspace returns early with Handled left false, so deletion still works.
         if (e.KeyChar == 8)
            return;
         if (((e.KeyChar >= '0') && (e.KeyChar <= '9'))
             || ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z'))
             || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z'))
             || (e.KeyChar == ' ')
             || (e.KeyChar == '-'))
         {
            // Converts lowercase to uppercase by subtracting 32, e.g. 'a' (97) becomes 'A' (65).
            // Stored text therefore holds only digits, capitals, spaces and hyphens.
            if ((e.KeyChar >= 'a') && (e.KeyChar <= 'z'))
               e.KeyChar = (char)(e.KeyChar - 32);
            e.Handled = false;
         }
         else
            e.Handled = true;
      }

      private void txtPowerOn_Leave(object sender, System.EventArgs e)
      {
         // Unlike BOT/EOT, the text is stored untrimmed. A read-only box can still take focus, so
         // leaving it also stores the empty text set when MSG is not selected.
         ShareData.SetPowerOnInfo(0x840, this.txtPowerOn.Text);
      }
   }
}
