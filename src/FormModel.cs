/*
 * A modal dialog for choosing the model and work band and for editing the low and high limits of
 * three bands, all kept in ShareData. On Load the combo items are filled, LoadLanguage sets the
 * captions, and LoadConfig copies ShareData into the controls. Each band text box writes its pair
 * back to ShareData as soon as it loses focus. A work-band selection writes ShareData.WorkBand at
 * once, so these values are stored before OK or Cancel is pressed. OK also reports through
 * InitChannel whether channel data should be initialized.
 */
using System;
using System.Windows.Forms;

namespace BRASAVIK
{
    public partial class FormModel : Form
    {
        public FormModel()
        {
            InitializeComponent();
        }

        //加载语言
        private void LoadLanguage()
        {
            // ShareData.English picks the caption set; the English branch also replaces the
            // designer's window title.
            if (ShareData.English)
            {
                this.Text            = "Model Set";
                btnOk.Text          = "&OK";
                btnCancel.Text      = "&Cancel";
                lblType.Text        = "Model";
                lblFrequency.Text   = "Work Band";
                lblBandA.Text       = "Band-A";
                lblBandB.Text       = "Band-B";
                lblBandC.Text       = "Band-C";
            }
            else
            {
                this.Text = "机型设置";
                btnOk.Text = "确定(&O)";
                btnCancel.Text = "取消(&C)";
                lblType.Text = "机型";
                lblFrequency.Text = "工作频段";
                lblBandA.Text = "频段-A";
                lblBandB.Text = "频段-B";
                lblBandC.Text = "频段-C";
            }
        }

        //加载配置
        private void LoadConfig()
        {
            //机型
            cmbType.SelectedIndex = 0; 

            // Slots 0, 1 and 2 of both arrays belong to bands A, B and C, shown as plain integers.
            txtBandA1.Text = ShareData.BandFreqLow[0].ToString();
            txtBandA2.Text = ShareData.BandFreqHigh[0].ToString();

            txtBandB1.Text = ShareData.BandFreqLow[1].ToString();
            txtBandB2.Text = ShareData.BandFreqHigh[1].ToString();

            txtBandC1.Text = ShareData.BandFreqLow[2].ToString();
            txtBandC2.Text = ShareData.BandFreqHigh[2].ToString();

            // Maps the stored work-band code to a cmbFrequency position; these pairs must match
            // the reverse table in cmbFrequency_SelectedIndexChanged. Note that 0x48 is index 0
            // and 0x37 is index 1, not the other way round.
            int iIndex = -1;
            switch (ShareData.WorkBand)
            {
                case 0x37:
                    {
                        iIndex = 1;
                    }
                    break;
                case 0x48:
                    {
                        iIndex = 0;
                    }
                    break;
                case 0x59:
                    {
                        iIndex = 2;
                    }
                    break;
                case 0x6a:
                    {
                        iIndex = 3;
                    }
                    break;
                case 0x7b:
                    {
                        iIndex = 4;
                    }
                    break;
                case 0x8c:
                    {
                        iIndex = 5;
                    }
                    break;
                // Any code not listed, 0xff included, shows index 6, the last item.
                default:
                    {
                        iIndex = 6;
                    }
                    break;
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which writes the code back to
            // ShareData.WorkBand, so an unlisted code becomes 0xff as soon as the dialog loads.
            cmbFrequency.SelectedIndex = iIndex;
           
            
        }

        /// <summary>
        /// Items must be added before LoadConfig runs, because assigning SelectedIndex beyond the
        /// item count throws ArgumentOutOfRangeException.
        /// </summary>
        private void FormModel_Load(object sender, EventArgs e)
        {
            //机型
            cmbType.Items.Clear();
            cmbFrequency.Items.Clear();

            cmbType.Items.Add("BRASAVIK");

            // The order of these seven entries is the index used by both work-band tables, so
            // reordering them changes which code each entry stores.
            cmbFrequency.Items.Add("A");
            cmbFrequency.Items.Add("B");
            cmbFrequency.Items.Add("C");
            cmbFrequency.Items.Add("A+B");
            cmbFrequency.Items.Add("A+C");
            cmbFrequency.Items.Add("B+C");
            cmbFrequency.Items.Add("A+B+C");

            LoadLanguage();
            LoadConfig();
        }

        /// <summary>
        /// Yes and No both accept the dialog; only Yes sets InitChannel. Cancel in the prompt
        /// leaves the dialog open with DialogResult.None, and nothing is reset.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string sMessage = "";
            string sTitle = "";

            if (ShareData.English)
            {
                sMessage = "Initialize channel data?";
                sTitle = "System prompts";
            }
            else
            {
                sMessage = "是否初始化信道数据？";
                sTitle = "系统提示";
            }

            DialogResult Result = MessageBox.Show(sMessage, sTitle,
                                MessageBoxButtons.YesNoCancel,//信息下面按钮      
                                MessageBoxIcon.Question );
            if (Result == DialogResult.Cancel)
            {
                // DialogResult.None keeps the modal form open, so the user can go on editing.
                this.DialogResult = DialogResult.None;
                return;
            }
            
            if (Result == DialogResult.Yes)
            { 
                this.InitChannel = true ;
                
            }
            // Assigning a value other than None closes a form shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the
            // CancelButton, so Esc ends the dialog the same way; band and work-band values already
            // written to ShareData stay as they are.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs when the lower Band-A box loses focus and checks both boxes together. If either
        /// text fails ShareData.IsNumberic, both values stay 0, which is below the lower limit, so
        /// the pair resets. A pair is kept only when low &lt;= high and it lies within 136..174.
        /// For example, 150 and 140 reset both boxes to 136 and 174, while 140 and 170 are stored
        /// as is.
        /// </summary>
        private void txtBandA1_Leave(object sender, EventArgs e)
        {
            string sBandA1 = txtBandA1.Text.Trim();
            string sBandA2 = txtBandA2.Text.Trim();
            int iBandA1 = 0;
            int iBandA2 = 0;

            if (ShareData.IsNumberic(sBandA1) && ShareData.IsNumberic(sBandA2))
            {
                iBandA1 = int.Parse(sBandA1);
                iBandA2 = int.Parse(sBandA2);
            }

            // Any violation replaces both limits with the full range, not only the bad one.
            if ((iBandA1 > iBandA2) || (iBandA1 < 136) || (iBandA2 > 174))
            {
                iBandA1 = 136;
                txtBandA1.Text = "136";
                iBandA2 = 174;
                txtBandA2.Text = "174";
            }

            ShareData.BandFreqLow[0] = iBandA1;
            ShareData.BandFreqHigh[0] = iBandA2;
        }

        /// <summary>
        /// Same check run from the upper box, so either box can be edited first; the two copies
        /// must be changed together.
        /// </summary>
        private void txtBandA2_Leave(object sender, EventArgs e)
        {
            string sBandA1 = txtBandA1.Text.Trim();
            string sBandA2 = txtBandA2.Text.Trim();
            int iBandA1 = 0;
            int iBandA2 = 0;

            if (ShareData.IsNumberic(sBandA1) && ShareData.IsNumberic(sBandA2))
            {
                iBandA1 = int.Parse(sBandA1);
                iBandA2 = int.Parse(sBandA2);
            }

            if ((iBandA1 > iBandA2) || (iBandA1 < 136) || (iBandA2 > 174))
            {
                iBandA1 = 136;
                txtBandA1.Text = "136";
                iBandA2 = 174;
                txtBandA2.Text = "174";
            }

            ShareData.BandFreqLow[0] = iBandA1;
            ShareData.BandFreqHigh[0] = iBandA2;
        }

        /// <summary>
        /// Band-B version with limits 400..480, stored in slot 1. Non-numeric text, or low &gt;
        /// high such as 470 and 420, resets the pair to 400 and 480.
        /// </summary>
        private void txtBandB1_Leave(object sender, EventArgs e)
        {
            string sBandB1 = txtBandB1.Text.Trim();
            string sBandB2 = txtBandB2.Text.Trim();
            int iBandB1 = 0;
            int iBandB2 = 0;

            if (ShareData.IsNumberic(sBandB1) && ShareData.IsNumberic(sBandB2))
            {
                iBandB1 = int.Parse(sBandB1);
                iBandB2 = int.Parse(sBandB2);
            }

            if ((iBandB1 > iBandB2) || (iBandB1 < 400) || (iBandB2 > 480))
            {
                iBandB1 = 400;
                txtBandB1.Text = "400";
                iBandB2 = 480;
                txtBandB2.Text = "480";
            }

            ShareData.BandFreqLow[1] = iBandB1;
            ShareData.BandFreqHigh[1] = iBandB2;

        }

        /// <summary>
        /// Same as txtBandB1_Leave, for the upper Band-B box.
        /// </summary>
        private void txtBandB2_Leave(object sender, EventArgs e)
        {
            string sBandB1 = txtBandB1.Text.Trim();
            string sBandB2 = txtBandB2.Text.Trim();
            int iBandB1 = 0;
            int iBandB2 = 0;

            if (ShareData.IsNumberic(sBandB1) && ShareData.IsNumberic(sBandB2))
            {
                iBandB1 = int.Parse(sBandB1);
                iBandB2 = int.Parse(sBandB2);
            }

            if ((iBandB1 > iBandB2) || (iBandB1 < 400) || (iBandB2 > 480))
            {
                iBandB1 = 400;
                txtBandB1.Text = "400";
                iBandB2 = 480;
                txtBandB2.Text = "480";
            }

            ShareData.BandFreqLow[1] = iBandB1;
            ShareData.BandFreqHigh[1] = iBandB2;
        }

        /// <summary>
        /// Band-C version with limits 200..260, stored in slot 2. For example, 190 and 250 fail the
        /// lower limit and become 200 and 260.
        /// </summary>
        private void txtBandC1_Leave(object sender, EventArgs e)
        {
            string sBandC1 = txtBandC1.Text.Trim();
            string sBandC2 = txtBandC2.Text.Trim();
            int iBandC1 = 0;
            int iBandC2 = 0;

            if (ShareData.IsNumberic(sBandC1) && ShareData.IsNumberic(sBandC2))
            {
                iBandC1 = int.Parse(sBandC1);
                iBandC2 = int.Parse(sBandC2);
            }

            if ((iBandC1 > iBandC2) || (iBandC1 < 200) || (iBandC2 > 260))
            {
                iBandC1 = 200;
                txtBandC1.Text = "200";
                iBandC2 = 260;
                txtBandC2.Text = "260";
            }

            ShareData.BandFreqLow[2] = iBandC1;
            ShareData.BandFreqHigh[2] = iBandC2;
        }


        /// <summary>
        /// Same as txtBandC1_Leave, for the upper Band-C box.
        /// </summary>
        private void txtBandC2_Leave(object sender, EventArgs e)
        {
            string sBandC1 = txtBandC1.Text.Trim();
            string sBandC2 = txtBandC2.Text.Trim();
            int iBandC1 = 0;
            int iBandC2 = 0;

            if (ShareData.IsNumberic(sBandC1) && ShareData.IsNumberic(sBandC2))
            {
                iBandC1 = int.Parse(sBandC1);
                iBandC2 = int.Parse(sBandC2);
            }

            if ((iBandC1 > iBandC2) || (iBandC1 < 200) || (iBandC2 > 260))
            {
                iBandC1 = 200;
                txtBandC1.Text = "200";
                iBandC2 = 260;
                txtBandC2.Text = "260";
            }

            ShareData.BandFreqLow[2] = iBandC1;
            ShareData.BandFreqHigh[2] = iBandC2;
        }

        /// <summary>
        /// Turns the selected entry into the work-band code. Indexes 0 to 5 give the listed codes,
        /// and index 6 (A+B+C), or -1 when nothing is selected, gives 0xff, which LoadConfig in
        /// turn shows as index 6.
        /// </summary>
        private void cmbFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iIndex = cmbFrequency.SelectedIndex;
            byte byWorkBand = 0;

           switch (iIndex)
            {
                case 1:
                    {
                        byWorkBand = 0x37;
                    }
                    break;
                case 0:
                    {
                        byWorkBand = 0x48;
                    }
                    break;
                case 2:
                    {
                        byWorkBand = 0x59;
                    }
                    break;
                case 3:
                    {
                        byWorkBand = 0x6a;
                    }
                    break;
                case 4:
                    {
                        byWorkBand = 0x7b;
                    }
                    break;
                case 5:
                    {
                        byWorkBand = 0x8c;
                    }
                    break;
                default:
                    {
                        byWorkBand = 0xff;
                    }
                    break;
            }

            // Stored at once, without waiting for OK.
            ShareData.WorkBand = byWorkBand;
        }



    }
}
