using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace BRASAVIK
{
    /// <summary>
    /// The MDI main window. Its menus reach every part: the image file, the setting windows, the
    /// radio over the serial port, the language and the About box.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// The open children by slot, the number each passes to CloseChild: 0 FormChannel,
        /// 1 FormFunction, 2 FormKey, 3 FormChannelEdit. An empty slot is null.
        /// </summary>
        internal FormChannel formChannel;
        internal FormFunction formFunction;
        internal FormKey formKey;
        internal FormChannelEdit formChannelEdit;

        //BRASAVIK.ini, beside the exe
        private IniFile iniFile = new IniFile(ShareData.GetIniPath());

        public FormMain()
        {
            InitializeComponent();
            // The saved language comes first, so the window is labelled in it from the start.
            ShareData.English = iniFile.IniReadValue("Setting", "Language", "English") != "Chinese";
            ShareData.CommPort = iniFile.IniReadValue("Setting", "CommPort", "");
        }

        //加载语言
        private void LoadLanguage()
        {
            if (ShareData.English)
            {
                mnuFile.Text = "&File";
                mnuNew.Text = "&New";
                mnuOpen.Text = "&Open...";
                mnuSave.Text = "&Save";
                mnuSaveAs.Text = "Save &As...";
                mnuExit.Text = "E&xit";
                mnuSetting.Text = "&Setting";
                mnuChannel.Text = "&Channel";
                mnuFunction.Text = "&Function";
                mnuRadio.Text = "&Radio";
                mnuModel.Text = "&Model";
                mnuProgram.Text = "&Program";
                mnuRead.Text = "&Read";
                mnuWrite.Text = "&Write";
                lblPort.Text = "Port";
                mnuLanguage.Text = "&Language";
                mnuHelp.Text = "&Help";
                mnuAbout.Text = "&About";
            }
            else
            {
                mnuFile.Text = "文件(&F)";
                mnuNew.Text = "新建(&N)";
                mnuOpen.Text = "打开(&O)...";
                mnuSave.Text = "保存(&S)";
                mnuSaveAs.Text = "另存为(&A)...";
                mnuExit.Text = "退出(&X)";
                mnuSetting.Text = "设置(&S)";
                mnuChannel.Text = "信道(&C)";
                mnuFunction.Text = "功能(&F)";
                mnuRadio.Text = "收音机(&R)";
                mnuModel.Text = "机型(&M)";
                mnuProgram.Text = "编程(&P)";
                mnuRead.Text = "读取(&R)";
                mnuWrite.Text = "写入(&W)";
                lblPort.Text = "端口";
                mnuLanguage.Text = "语言(&L)";
                mnuHelp.Text = "帮助(&H)";
                mnuAbout.Text = "关于(&A)";
            }
            mnuEnglish.Checked = ShareData.English;
            mnuChinese.Checked = !ShareData.English;
        }

        /// <summary>
        /// Called by each child when it closes, with its slot number.
        /// </summary>
        public void CloseChild(int index)
        {
            switch (index)
            {
                case 0:
                    formChannel = null;
                    break;
                case 1:
                    formFunction = null;
                    break;
                case 2:
                    formKey = null;
                    break;
                case 3:
                    formChannelEdit = null;
                    break;
            }
        }

        /// <summary>
        /// Opens channel row (0-based) in FormChannelEdit, or moves the open one to it.
        /// </summary>
        public void ShowChannelEdit(int row)
        {
            if (formChannelEdit == null)
            {
                // Load selects CurrentChannel, so it is set before the form is shown.
                formChannelEdit = new FormChannelEdit();
                formChannelEdit.MdiParent = this;
                formChannelEdit.CurrentChannel = row;
            }
            else
            {
                formChannelEdit.CurrentChannel = row;
                formChannelEdit.LoadLanguage();
            }
            formChannelEdit = ShowChild(formChannelEdit);
        }

        //打开子窗口, 已打开则激活
        private T ShowChild<T>(T form) where T : Form, new()
        {
            if (form == null)
            {
                form = new T();
                form.MdiParent = this;
            }
            form.Show();
            form.Activate();
            return form;
        }

        //子窗口重新加载语言和数据
        private void ReloadChildren()
        {
            if (formChannel != null) formChannel.LoadLanguage();
            if (formFunction != null) formFunction.LoadLanguage();
            if (formKey != null) formKey.LoadLanguage();
            if (formChannelEdit != null) formChannelEdit.LoadLanguage();
        }

        /// <summary>
        /// Loads the default image, Init.dat beside the exe, and its band limits.
        /// </summary>
        internal void NewFile()
        {
            string errorInfo = "";
            if (!ShareData.ReadInitFile(ShareData.GetInitPath(), out errorInfo))
            {
                ShowInfo(errorInfo);
                return;
            }
            ShareData.InitBand();
            ShareData.FileName = "";
            ReloadChildren();
        }

        internal void OpenFile(string fileName)
        {
            string errorInfo = "";
            if (!ShareData.ReadFile(fileName, out errorInfo))
            {
                ShowInfo(errorInfo);
                return;
            }
            ShareData.FileName = fileName;
            ReloadChildren();
        }

        internal void SaveFile(string fileName)
        {
            string errorInfo = "";
            if (!ShareData.WriteFile(fileName, out errorInfo))
            {
                ShowInfo(errorInfo);
                return;
            }
            ShareData.FileName = fileName;
        }

        /// <summary>
        /// Writes the bands and work band that FormModel set into the image and, when asked,
        /// empties all 128 channels and their names.
        /// </summary>
        internal void ApplyModel(bool initChannel)
        {
            int i = 0;
            ShareData.ResetBand();
            if (initChannel)
            {
                //信道 16 字节一个, 从 0x10 开始
                for (i = 0; i < 128 * 16; i++)
                {
                    ShareData.DataList[0x0010 + i] = 0xff;
                }
                //名字 7 字节一个, 从 0x8C0 开始
                for (i = 0; i < 128 * 7; i++)
                {
                    ShareData.DataList[0x08C0 + i] = 0xff;
                }
            }
            ReloadChildren();
        }

        internal void SetLanguage(bool english)
        {
            ShareData.English = english;
            iniFile.IniWriteValue("Setting", "Language", english ? "English" : "Chinese");
            LoadLanguage();
            ReloadChildren();
        }

        private void ShowInfo(string info)
        {
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region -----事 件-----
        private void FormMain_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            cmbPort.Text = ShareData.CommPort;
            NewFile();
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            NewFile();
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFile(dialog.FileName);
                }
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            // With no name yet, Save asks for one as Save As does.
            if (string.IsNullOrEmpty(ShareData.FileName))
            {
                mnuSaveAs_Click(sender, e);
            }
            else
            {
                SaveFile(ShareData.FileName);
            }
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveFile(dialog.FileName);
                }
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuChannel_Click(object sender, EventArgs e)
        {
            formChannel = ShowChild(formChannel);
        }

        private void mnuFunction_Click(object sender, EventArgs e)
        {
            formFunction = ShowChild(formFunction);
        }

        private void mnuRadio_Click(object sender, EventArgs e)
        {
            formKey = ShowChild(formKey);
        }

        private void mnuModel_Click(object sender, EventArgs e)
        {
            // Dialogs are disposed here: left to the finalizer, Mono lays them out on its thread.
            using (FormModel form = new FormModel())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    ApplyModel(form.InitChannel);
                }
            }
        }

        private void mnuRead_Click(object sender, EventArgs e)
        {
            using (FormProgress form = new FormProgress(false))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    ReloadChildren();
                }
            }
        }

        private void mnuWrite_Click(object sender, EventArgs e)
        {
            using (FormProgress form = new FormProgress(true))
            {
                form.ShowDialog(this);
            }
        }

        private void cmbPort_TextChanged(object sender, EventArgs e)
        {
            // A typed name counts as well as a listed one, so a pseudo-terminal's path can be used.
            ShareData.CommPort = cmbPort.Text.Trim();
            iniFile.IniWriteValue("Setting", "CommPort", ShareData.CommPort);
        }

        private void mnuEnglish_Click(object sender, EventArgs e)
        {
            SetLanguage(true);
        }

        private void mnuChinese_Click(object sender, EventArgs e)
        {
            SetLanguage(false);
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            using (FormAbout form = new FormAbout())
            {
                form.ShowDialog(this);
            }
        }
        #endregion
    }
}
