/*
 * Edits the 25 radio channel frequencies and the selected channel held in the shared buffer
 * ShareData.DataList. On load the grid rows are built first, then the texts are set for the
 * current language and the buffer values are copied into the combo box and the grid cells. Each
 * frequency takes four bytes from offset 2128 and holds eight packed decimal digits with five
 * implied decimals. GetRadioFreq decodes them, and each edit passes through CheckValue, which
 * clamps it to 70–107.975 MHz before SetRadioFreq encodes it back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BRASAVIK
{
    public partial class FormKey : Form
    {
        
        public FormKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refills the 25 channel entries and the captions for the language in ShareData.English;
        /// the combo box must be refilled before LoadConfig selects an index in it.
        /// </summary>
        public void LoadLanguage()
        {
            int i = 0;
            cmbChannel.Items.Clear();
            if (ShareData.English)
            {
                this.Text = "Radio";
                lblChannel.Text = "Channel";
                for (i = 1; i <= 25; i++)
                {
                    cmbChannel.Items.Add("CH" + i.ToString());
                }
                colCH1.HeaderText = "RadioCH";
                colFreq1.HeaderText = "Frequency(MHz)";
                colCH2.HeaderText = "RadioCH";
                colFreq2.HeaderText = "Frequency(MHz)";
                colCH3.HeaderText = "RadioCH";
                colFreq3.HeaderText = "Frequency(MHz)";
                btnCancel.Text = "&Close";
                btnHelp.Text = "&Help";
            }
            else
            {
                this.Text = "收音机";
                lblChannel.Text = "信道";
                for (i = 1; i <= 25; i++)
                {
                    cmbChannel.Items.Add("信道" + i.ToString());
                }
                colCH1.HeaderText = "收音机信道";
                colFreq1.HeaderText = "频率(MHz)";
                colCH2.HeaderText = "收音机信道";
                colFreq2.HeaderText = "频率(MHz)";
                colCH3.HeaderText = "收音机信道";
                colFreq3.HeaderText = "频率(MHz)";
                btnCancel.Text = "关闭(&C)";
                btnHelp.Text = "帮助(&H)";
            }
            //加载收音机参数
            LoadConfig();
        }

        //加载收音机参数
        private void LoadConfig()
        {
            // Offset 2105 holds the zero-based selected channel; a value above 24 falls back to
            // the first channel.
            int cbIndex = ShareData.DataList[2105];
            if (cbIndex > 24)
            {
                cbIndex = 0;
            }
            // This raises SelectedIndexChanged, whose handler writes the index back to offset
            // 2105, so a fallback to 0 is stored too.
            cmbChannel.SelectedIndex = cbIndex;
            string strFreq = "";
            // Channels fill the grid by column pair: 0–9 go to column 1, 10–19 to column 3 and
            // 20–24 to column 5, so index 12 lands in row 2 of column 3.
            for (int i=0; i<25; i++)
            {
                strFreq = GetRadioFreq(i);
                if (i >= 0 && i < 10)
                {
                    dgvRadio[1, i].Value = strFreq;
                }
                else if (i >= 10 && i < 20)
                {
                    dgvRadio[3, i-10].Value = strFreq;
                }
                else
                {
                    dgvRadio[5, i - 20].Value = strFreq;
                }
            }
        }

        //初始化表格
        private void InitGrid()
        {
            int i = 0;
            dgvRadio.RowHeadersVisible = false;  //是否显示行头
            dgvRadio.RowCount = 10;
            for (i = 0; i < 10; i++)
            {
                dgvRadio[0, i].Style.BackColor = Color.FromName("Control");
                dgvRadio[0, i].Value = (i + 1).ToString();
                dgvRadio[2, i].Style.BackColor = Color.FromName("Control");
                dgvRadio[2, i].Value = (i + 10 + 1).ToString();
                if (i < 5)
                {
                    dgvRadio[4, i].Style.BackColor = Color.FromName("Control");
                    dgvRadio[4, i].Value = (i + 20 + 1).ToString();
                }
                else
                {
                    // Rows 5–9 of the third pair have no channel, so their frequency cells are
                    // made read-only.
                    dgvRadio[5, i].ReadOnly = true;
                }
                dgvRadio.Rows[i].Resizable = DataGridViewTriState.False;  //禁止用户调整行高
            }
        }

        //获取收音机频率
        private string GetRadioFreq(int row)
        {
            int i = 0;
            StringBuilder sbFreq = new StringBuilder();
            int index =  2128 + row * 4;
            long intFreq = 0;
            for (i = 0; i < 4; i++)
            {
                // Each nibble becomes a character by adding 48, so bytes 0x08 0x80 0x00 0x00 give
                // 08800000, which parses to 8800000 and displays as 88.00000; nibbles above 9, as
                // in an erased 0xFF entry, give non-digit characters.
                sbFreq.Append((char)((ShareData.DataList[index+i]/16) + 48));
                sbFreq.Append((char)((ShareData.DataList[index + i] % 16) + 48));
            }
            if (ShareData.IsNumberic(sbFreq.ToString()))
            {
                intFreq = long.Parse(sbFreq.ToString());
                return string.Format("{0:F5}", intFreq / 100000.0);
            }
            else
            {
                return "";
            }
        }

        //设置收音机频率
        private void SetRadioFreq(int row, string value)
        {
            // Expects either an empty value or the F5 text from CheckValue, which is 8 characters
            // below 100 MHz and 9 characters from 100 to 107.975.
            int index = 2128 + row * 4;
            // An empty value erases the channel by writing 0xFF to all four bytes.
            if (string.IsNullOrEmpty(value))
            {
                //默认值
                ShareData.DataList[index + 3] = 0xFF;
                ShareData.DataList[index + 2] = 0xFF;
                ShareData.DataList[index + 1] = 0xFF;
                ShareData.DataList[index + 0] = 0xFF;
            }
            else
            {
                // Digits are read from the right: the last four decimals fill bytes 3 and 2, and
                // byte 1 pairs the last integer digit with the first decimal, skipping the point
                // at length-6, so 88.00000 gives 0x08, 0x80, 0x00, 0x00.
                ShareData.DataList[index + 3] = (byte)(int.Parse(value.Substring(value.Length - 2, 1)) * 16 + int.Parse(value.Substring(value.Length - 1, 1)));
                ShareData.DataList[index + 2] = (byte)(int.Parse(value.Substring(value.Length - 4, 1)) * 16 + int.Parse(value.Substring(value.Length - 3, 1)));
                ShareData.DataList[index + 1] = (byte)(int.Parse(value.Substring(value.Length - 7, 1)) * 16 + int.Parse(value.Substring(value.Length - 5, 1)));
                // Only a three-digit integer part puts two digits in byte 0, so 107.97500 gives
                // 0x10, 0x79, 0x75, 0x00.
                if (value.Length == 9)
                {
                    ShareData.DataList[index + 0] = (byte)(int.Parse(value.Substring(0, 1)) * 16 + int.Parse(value.Substring(1, 1)));
                }
                else
                {
                    ShareData.DataList[index + 0] = (byte)(int.Parse(value.Substring(0, 1)));
                }
            }
        }

        //检测输入的频率值
        private void CheckValue(int row, int col, string content)
        {
            // Columns 1, 3 and 5 map grid row r to channel r, 10+r and 20+r; an empty cell erases
            // that channel.
            if (string.IsNullOrEmpty(content))
            {
                if (col == 1)
                {
                    SetRadioFreq(row, "");
                }
                if (col == 3)
                {
                    SetRadioFreq(10 + row, "");
                }
                if (col == 5)
                {
                    SetRadioFreq(20 + row, "");
                }
            }
            else
            {
                string str = "";
                // A lone point is reported as out of range and replaced by 70.00000, which then
                // passes the range check without a second message.
                if (content == ".")
                {
                    if (ShareData.English)
                    {
                        str = "Frequency is out of range.";
                    }
                    else
                    {
                        str = "频率超出范围！";
                    }
                    ShowInfo(str);
                    content = string.Format("{0:F5}", 70);
                }
                double value = 0.0;
                try
                {
                    // Text that double.Parse rejects, such as 1.2.3, becomes 0 and is then clamped
                    // to 70 with a warning.
                    value = double.Parse(content);
                }
                catch
                {
                    value = 0;
                }
                // Out-of-range values are clamped to the nearest limit, so 120 becomes 107.975 and
                // 65.5 becomes 70.
                if (value > 107.975 || value < 70)
                {
                    if (ShareData.English)
                    {
                        str = "Frequency is out of range.";
                    }
                    else
                    {
                        str = "频率超出范围！";
                    }
                    ShowInfo(str);
                    if (value < 70) //小于范围
                    {
                        value = 70;
                    }
                    else  //大于范围
                    {
                        value = 107.975;
                    }
                }
                // Formatting to five decimals rounds any extra digits, so 88.1234567 becomes
                // 88.12346, and it yields the 8- or 9-character shape that SetRadioFreq expects;
                // the normalised text replaces what was typed.
                content = string.Format("{0:F5}", value);
                dgvRadio.CurrentCell.Value = content;
                if (col == 1)
                {
                    SetRadioFreq(row, content);
                }
                if (col == 3)
                {
                    SetRadioFreq(10 + row, content);
                }
                if (col == 5)
                {
                    SetRadioFreq(20 + row, content);
                }
            }
        }

        //显示提示信息
        private void ShowInfo(string info)
        {
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //点关闭按钮关闭窗口
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormKey_Load(object sender, EventArgs e)
        {
            //初始化表格
            InitGrid();
            //加载语言
            LoadLanguage();
        }

        /// <summary>
        /// Assumes the form is an MDI child of FormMain and passes 2 to that parent's CloseChild.
        /// </summary>
        private void FormKey_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((FormMain)this.MdiParent).CloseChild(2);  //关闭此窗口
        }

        private void dgvRadio_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).CurrentCell != null)
            {
                DataGridViewCell currCell = ((DataGridView)sender).CurrentCell;
                string content = "";
                if(e.ColumnIndex == 1 || e.ColumnIndex == 3 || e.ColumnIndex == 5)
                {
                    if (currCell.Value != null)
                    {
                        content = currCell.Value.ToString();
                    }
                    CheckValue(e.RowIndex, e.ColumnIndex, content);
                }
            }
        }
        
        //只允许数字和小数点输入
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (code 8) and the point; several points can still be typed,
            // and CheckValue's parse rejects them later.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        
        private void dgvRadio_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tbControl = e.Control as TextBox;
            if (tbControl is DataGridViewTextBoxEditingControl)
            {
                // The grid reuses its editing text box, so removing the handler first keeps a
                // single KeyPress subscription however often editing starts.
                tbControl.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                tbControl.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            }
        }

        private void cmbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the zero-based channel index at offset 2105, the byte that LoadConfig reads.
            ShareData.DataList[2105] = (byte)cmbChannel.SelectedIndex;
        }
    }
}
