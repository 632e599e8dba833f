/*
 * Shows the About dialog. The designer builds the controls, and on Load their captions are
 * replaced with English or Chinese text, chosen by ShareData.English as it stands when the form
 * loads. The OK button closes the form.
 */
using System;
using System.Windows.Forms;

namespace BRASAVIK
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void LoadLanguage()
        {
            if (ShareData.English)
            {
                this.Text = "About BRASAVIK";
                this.lblVersion.Text = "Version 1.1.1";
                this.lblInformation.Text = "BRASAVIK program software is used for BRASAVIK";
                this.lblCopyright.Text = "Warning:Copyright 2016-2017";
                this.btnOk.Text = "OK";
            }
            else
            {
                this.Text = "关于 BRASAVIK";
                this.lblVersion.Text = "版本 1.1.1";
                this.lblInformation.Text = "CNUV88编程软件用于 CNUV88机型";
                this.lblCopyright.Text = "警告:版权所有 2016-2017";
                this.btnOk.Text = "确定";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            LoadLanguage();
        }
    }
}
