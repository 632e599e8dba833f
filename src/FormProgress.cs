using System;
using System.Windows.Forms;

namespace BRASAVIK
{
    /// <summary>
    /// Modal window for Program > Read and Write: runs a Communication and shows its events. It
    /// closes with DialogResult.OK when the transfer succeeded, Cancel when it failed.
    /// </summary>
    public partial class FormProgress : Form
    {
        private Communication communication = new Communication();
        private bool write;

        public FormProgress(bool write)
        {
            InitializeComponent();
            this.write = write;
        }

        private void FormProgress_Shown(object sender, EventArgs e)
        {
            // The events come on the worker thread and are handed to this window's thread.
            communication.Info += delegate (object s, InfoEventArgs info)
            {
                this.BeginInvoke((MethodInvoker)delegate { ShowStatus(info); });
            };
            communication.Progress += delegate (object s, ProgressEventArgs progress)
            {
                this.BeginInvoke((MethodInvoker)delegate { prbProgress.Value = progress.Progress; });
            };
            if (write)
            {
                communication.Write();
            }
            else
            {
                communication.Read();
            }
        }

        private void ShowStatus(InfoEventArgs info)
        {
            lblStatus.Text = info.Info;
            if (!info.Completed)
            {
                return;
            }
            if (ShareData.English)
            {
                MessageBox.Show(this, info.Info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(this, info.Info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.DialogResult = (info.InfoType == Communication.InfoNormal) ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
