/*
 * Shows a 128-row grid of channel records kept in ShareData.DataList and writes the user's edits
 * back into that buffer. Row i maps to a 16-byte record at 0x0010 + i * 16, whose RX and TX
 * frequency, decode and encode codes, power, W/N and scan fields are read and written through
 * ShareData helpers. Frequencies are typed straight into columns 1 and 2 and checked by CheckValue
 * when the edit ends. Columns 3 to 7 are edited through one shared ComboBox that EditCell lays
 * over the current cell, and FormatValue or the SelectedIndexChanged handler commits the choice.
 * The handlers share the last chosen cell (rowIndex, columnIndex) and the comboTextChange flag,
 * and Load must run InitGrid before LoadConfig, which runs again on every activation.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BRASAVIK {
    public partial class FormChannel : Form {
        /// <summary>
        /// Set by TextUpdate and SelectedIndexChanged and cleared after each commit. FormatValue
        /// returns at once while it is false, so leaving the combo without typing or picking never
        /// rewrites the buffer.
        /// </summary>
        private bool comboTextChange = false;
        /// <summary>
        /// Column and row of the cell last taken by EditCell. Both stay -1 until a cell has been
        /// chosen, which btnEdit_Click checks. FormatValue and the combo handlers write to these
        /// indices, not to whatever cell is current when they run.
        /// </summary>
        private int columnIndex = -1;
        private int rowIndex = -1;
        /// <summary>
        /// One combo reused for every code column. Load adds it as a child of the grid, so its Left
        /// and Top are in the grid's coordinates, the same space that GetCellDisplayRectangle
        /// returns.
        /// </summary>
        private ComboBox cmb_Temp = new ComboBox();

        public FormChannel() {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the caption, button texts and column headers for the language chosen by
        /// ShareData.English.
        /// </summary>
        public void LoadLanguage() {
            if (ShareData.English) {
                this.Text = "Channel Information";
                btnCancel.Text = "&Close";
                btnHelp.Text = "&Help";
                btnEdit.Text = "Channel Edit";
                colCH.HeaderText = "CH";
                colRx.HeaderText = "RX Freq";
                colTx.HeaderText = "TX Freq";
                colDecode.HeaderText = "Decode";
                colEncode.HeaderText = "Encode";
                colTxPower.HeaderText = "TX Power";
                colScanAdd.HeaderText = "Scan Add";
                colSpacing.HeaderText = "W/N";
                colMore.HeaderText = "More";
            } else {
                this.Text = "信道信息";
                btnCancel.Text = "关闭(&C)";
                btnHelp.Text = "帮助(&H)";
                btnEdit.Text = "信道编辑";
                colCH.HeaderText = "信道";
                colRx.HeaderText = "接收频率";
                colTx.HeaderText = "发射频率";
                colDecode.HeaderText = "解码";
                colEncode.HeaderText = "编码";
                colTxPower.HeaderText = "发射功率";
                colScanAdd.HeaderText = "扫描添加";
                colSpacing.HeaderText = "宽/窄";
                colMore.HeaderText = "更多";
            }
            // Rereads all rows so that every cell value read through ShareData is rebuilt after
            // the language switch.
            LoadConfig();
        }

        /// <summary>
        /// Rebuilds every row from ShareData.DataList. Row 2, for example, starts at 0x30, with TX
        /// at 0x34, decode at 0x38, encode at 0x3A, power at 0x3C, W/N at 0x3D and scan at 0x3E.
        /// InitGrid must run first, because this indexes 128 rows and calls ToString on column 1
        /// values that InitGrid set to empty strings.
        /// </summary>
        public void LoadConfig() {
            int i = 0, j = 0;
            string strTemp = "";
            UInt16 address = 0;
            double dbTemp = 0.0;
            for (i = 0; i < 128; i++) {
                //rx
                address = (UInt16)(0x0010 + i * 16);
                strTemp = ShareData.GetFrequency(address);
                // A frequency that fails to parse becomes 0.0 and so falls below 50.0.
                try {
                    dbTemp = double.Parse(strTemp);
                }
                catch {
                    dbTemp = 0.0;
                }
                // A frequency outside 50.0 to 520.0 is shown blank, and the rest of the row treats
                // a blank RX as an unused channel.
                if (dbTemp > 520.0 || dbTemp < 50.0) {
                    dataGridView[1, i].Value = "";
                } else {
                    dataGridView[1, i].Value = strTemp;
                }

                //tx
                strTemp = ShareData.GetFrequency((UInt16)(address + 4));
                try {
                    dbTemp = double.Parse(strTemp);
                }
                catch {
                    dbTemp = 0.0;
                }
                // The TX cell is locked only when both TX and RX are blank, so a row with a valid
                // RX can still have its TX typed in.
                if (dbTemp > 520.0 || dbTemp < 50.0) {
                    dataGridView[2, i].Value = "";
                    if (string.IsNullOrEmpty(dataGridView[1, i].Value.ToString())) {
                        dataGridView[2, i].ReadOnly = true;
                    } else {
                        dataGridView[2, i].ReadOnly = false;
                    }
                } else {
                    dataGridView[2, i].Value = strTemp;
                    dataGridView[2, i].ReadOnly = false;
                }

                //decode
                strTemp = "";
                // A blank RX marks the channel unused. Decode is locked and all 16 bytes of the
                // record are overwritten with 0xff, so loading changes the buffer and not just the
                // grid.
                if (!string.IsNullOrEmpty(dataGridView[1, i].Value.ToString())) {
                    strTemp = ShareData.GetDQT((UInt16)(address + 8));
                    dataGridView[3, i].Value = strTemp;
                    dataGridView[3, i].ReadOnly = false;
                } else {
                    dataGridView[3, i].Value = "";
                    dataGridView[3, i].ReadOnly = true;
                    for (j = 0; j < 16; j++) {
                        ShareData.DataList[address + j] = 0xff;
                    }
                }

                //encode
                strTemp = "";
                // Encode follows the same rule as decode: it is readable and editable only for
                // channels that have an RX frequency.
                if (!string.IsNullOrEmpty(dataGridView[1, i].Value.ToString())) {
                    strTemp = ShareData.GetDQT((UInt16)(address + 10));
                    dataGridView[4, i].Value = strTemp;
                    dataGridView[4, i].ReadOnly = false;
                } else {
                    dataGridView[4, i].Value = "";
                    dataGridView[4, i].ReadOnly = true;
                }

                //power
                strTemp = "";
                // This branch sets no per-cell ReadOnly for power, scan or W/N. Their columns stay
                // read-only from InitReadOnly, and they are changed only through the combo.
                if (!string.IsNullOrEmpty(dataGridView[1, i].Value.ToString())) {
                    strTemp = ShareData.GetPower((UInt16)(address + 12));
                    dataGridView[5, i].Value = strTemp;

                    //scanadd
                    strTemp = ShareData.GetScan((UInt16)(address + 14));
                    dataGridView[6, i].Value = strTemp;

                    // W/N sits at offset 13, between power at offset 12 and scan at offset 14.
                    strTemp = ShareData.GetWN((UInt16)(address + 13));
                    dataGridView[7, i].Value = strTemp;
                } else {
                    dataGridView[5, i].Value = "";
                    dataGridView[6, i].Value = "";
                    dataGridView[7, i].Value = "";
                }
            }
        }

        /// <summary>
        /// Creates the fixed 128 rows. Column 0 numbers them 1 to 128, column 8 shows the
        /// '&gt;&gt;' link to the channel editor, and every other cell starts as an empty string,
        /// so later ToString calls on these cells never meet null.
        /// </summary>
        private void InitGrid() {
            int i = 0, j = 0;

            dataGridView.RowHeadersVisible = false;
            dataGridView.RowCount = 128;
            for (i = 0; i < 128; i++) {
                for (j = 0; j < 9; j++) {
                    if (j == 0) {
                        dataGridView[j, i].Value = string.Format("{0}", i + 1);
                    } else if (j == 8) {
                        dataGridView[j, i].Value = ">>";
                    } else {
                        dataGridView[j, i].Value = "";
                    }
                }
                // Rows cannot be resized. Column width changes are the only size change handled,
                // by hiding the combo.
                dataGridView.Rows[i].Resizable = DataGridViewTriState.False;
            }

            InitReadOnly();
        }

        /// <summary>
        /// Locks every column except RX at column level and turns off sorting. Each grid row index
        /// is tied to a fixed buffer address through row * 16, so reordering rows would write to
        /// the wrong records.
        /// </summary>
        private void InitReadOnly() {
            int i = 0;
            for (i = 0; i < 9; i++) {
                if (i != 1) {
                    dataGridView.Columns[i].ReadOnly = true;
                }
                dataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Refills the shared combo for columnIndex. Columns 3 and 4 get an editable list whose
        /// typed text FormatValue normalizes later; columns 5 to 7 get a pick-only list. It must
        /// run after EditCell stores columnIndex, and for columns below 3 it leaves the combo
        /// untouched.
        /// </summary>
        private void InitCombo() {
            if (columnIndex < 3) {
                return;
            }
            if (columnIndex == 3 || columnIndex == 4) {
                cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
            } else {
                cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            cmb_Temp.Items.Clear();
            // For columns 3 and 4 the localized 'None' entry comes first. FormatValue compares
            // text against Items[0] to detect it, so it has to stay first.
            switch (columnIndex) {
                case 3:
                case 4:
                    if (ShareData.English) {
                        cmb_Temp.Items.Add("None");
                    } else {
                        cmb_Temp.Items.Add("无");
                    }
                    // After 'None' come 50 numeric tones from 67.0 to 254.1, then 116 D codes
                    // ending in N, then the same 116 codes ending in I.
                    cmb_Temp.Items.Add("67.0");
                    cmb_Temp.Items.Add("69.3");
                    cmb_Temp.Items.Add("71.9");
                    cmb_Temp.Items.Add("74.4");
                    cmb_Temp.Items.Add("77.0");
                    cmb_Temp.Items.Add("79.7");
                    cmb_Temp.Items.Add("82.5");
                    cmb_Temp.Items.Add("85.4");
                    cmb_Temp.Items.Add("88.5");
                    cmb_Temp.Items.Add("91.5");
                    cmb_Temp.Items.Add("94.8");
                    cmb_Temp.Items.Add("97.4");
                    cmb_Temp.Items.Add("100.0");
                    cmb_Temp.Items.Add("103.5");
                    cmb_Temp.Items.Add("107.2");
                    cmb_Temp.Items.Add("110.9");
                    cmb_Temp.Items.Add("114.8");
                    cmb_Temp.Items.Add("118.8");
                    cmb_Temp.Items.Add("123.0");
                    cmb_Temp.Items.Add("127.3");
                    cmb_Temp.Items.Add("131.8");
                    cmb_Temp.Items.Add("136.5");
                    cmb_Temp.Items.Add("141.3");
                    cmb_Temp.Items.Add("146.2");
                    cmb_Temp.Items.Add("151.4");
                    cmb_Temp.Items.Add("156.7");
                    cmb_Temp.Items.Add("159.8");
                    cmb_Temp.Items.Add("162.2");
                    cmb_Temp.Items.Add("165.5");
                    cmb_Temp.Items.Add("167.9");
                    cmb_Temp.Items.Add("171.3");
                    cmb_Temp.Items.Add("173.8");
                    cmb_Temp.Items.Add("177.3");
                    cmb_Temp.Items.Add("179.9");
                    cmb_Temp.Items.Add("183.5");
                    cmb_Temp.Items.Add("186.2");
                    cmb_Temp.Items.Add("189.9");
                    cmb_Temp.Items.Add("192.8");
                    cmb_Temp.Items.Add("196.6");
                    cmb_Temp.Items.Add("199.5");
                    cmb_Temp.Items.Add("203.5");
                    cmb_Temp.Items.Add("206.5");
                    cmb_Temp.Items.Add("210.7");
                    cmb_Temp.Items.Add("218.1");
                    cmb_Temp.Items.Add("225.7");
                    cmb_Temp.Items.Add("229.1");
                    cmb_Temp.Items.Add("233.6");
                    cmb_Temp.Items.Add("241.8");
                    cmb_Temp.Items.Add("250.3");
                    cmb_Temp.Items.Add("254.1");

                    cmb_Temp.Items.Add("D017N");
                    cmb_Temp.Items.Add("D023N");
                    cmb_Temp.Items.Add("D025N");
                    cmb_Temp.Items.Add("D026N");
                    cmb_Temp.Items.Add("D031N");
                    cmb_Temp.Items.Add("D032N");
                    cmb_Temp.Items.Add("D036N");
                    cmb_Temp.Items.Add("D043N");
                    cmb_Temp.Items.Add("D047N");
                    cmb_Temp.Items.Add("D050N");
                    cmb_Temp.Items.Add("D051N");
                    cmb_Temp.Items.Add("D053N");
                    cmb_Temp.Items.Add("D054N");
                    cmb_Temp.Items.Add("D055N");
                    cmb_Temp.Items.Add("D065N");
                    cmb_Temp.Items.Add("D071N");
                    cmb_Temp.Items.Add("D072N");
                    cmb_Temp.Items.Add("D073N");
                    cmb_Temp.Items.Add("D074N");
                    cmb_Temp.Items.Add("D114N");
                    cmb_Temp.Items.Add("D115N");
                    cmb_Temp.Items.Add("D116N");
                    cmb_Temp.Items.Add("D122N");
                    cmb_Temp.Items.Add("D125N");
                    cmb_Temp.Items.Add("D131N");
                    cmb_Temp.Items.Add("D132N");
                    cmb_Temp.Items.Add("D134N");
                    cmb_Temp.Items.Add("D135N");
                    cmb_Temp.Items.Add("D143N");
                    cmb_Temp.Items.Add("D145N");
                    cmb_Temp.Items.Add("D152N");
                    cmb_Temp.Items.Add("D155N");
                    cmb_Temp.Items.Add("D156N");
                    cmb_Temp.Items.Add("D162N");
                    cmb_Temp.Items.Add("D165N");
                    cmb_Temp.Items.Add("D172N");
                    cmb_Temp.Items.Add("D174N");
                    cmb_Temp.Items.Add("D205N");
                    cmb_Temp.Items.Add("D212N");
                    cmb_Temp.Items.Add("D217N");
                    cmb_Temp.Items.Add("D223N");
                    cmb_Temp.Items.Add("D225N");
                    cmb_Temp.Items.Add("D226N");
                    cmb_Temp.Items.Add("D243N");
                    cmb_Temp.Items.Add("D244N");
                    cmb_Temp.Items.Add("D245N");
                    cmb_Temp.Items.Add("D246N");
                    cmb_Temp.Items.Add("D251N");
                    cmb_Temp.Items.Add("D252N");
                    cmb_Temp.Items.Add("D254N");
                    cmb_Temp.Items.Add("D255N");
                    cmb_Temp.Items.Add("D261N");
                    cmb_Temp.Items.Add("D263N");
                    cmb_Temp.Items.Add("D265N");
                    cmb_Temp.Items.Add("D266N");
                    cmb_Temp.Items.Add("D271N");
                    cmb_Temp.Items.Add("D274N");
                    cmb_Temp.Items.Add("D305N");
                    cmb_Temp.Items.Add("D306N");
                    cmb_Temp.Items.Add("D311N");
                    cmb_Temp.Items.Add("D315N");
                    cmb_Temp.Items.Add("D325N");
                    cmb_Temp.Items.Add("D331N");
                    cmb_Temp.Items.Add("D332N");
                    cmb_Temp.Items.Add("D343N");
                    cmb_Temp.Items.Add("D345N");
                    cmb_Temp.Items.Add("D346N");
                    cmb_Temp.Items.Add("D351N");
                    cmb_Temp.Items.Add("D356N");
                    cmb_Temp.Items.Add("D364N");
                    cmb_Temp.Items.Add("D365N");
                    cmb_Temp.Items.Add("D371N");
                    cmb_Temp.Items.Add("D411N");
                    cmb_Temp.Items.Add("D412N");
                    cmb_Temp.Items.Add("D413N");
                    cmb_Temp.Items.Add("D423N");
                    cmb_Temp.Items.Add("D425N");
                    cmb_Temp.Items.Add("D431N");
                    cmb_Temp.Items.Add("D432N");
                    cmb_Temp.Items.Add("D445N");
                    cmb_Temp.Items.Add("D446N");
                    cmb_Temp.Items.Add("D452N");
                    cmb_Temp.Items.Add("D454N");
                    cmb_Temp.Items.Add("D455N");
                    cmb_Temp.Items.Add("D462N");
                    cmb_Temp.Items.Add("D464N");
                    cmb_Temp.Items.Add("D465N");
                    cmb_Temp.Items.Add("D466N");
                    cmb_Temp.Items.Add("D503N");
                    cmb_Temp.Items.Add("D506N");
                    cmb_Temp.Items.Add("D516N");
                    cmb_Temp.Items.Add("D523N");
                    cmb_Temp.Items.Add("D526N");
                    cmb_Temp.Items.Add("D532N");
                    cmb_Temp.Items.Add("D534N");
                    cmb_Temp.Items.Add("D546N");
                    cmb_Temp.Items.Add("D565N");
                    cmb_Temp.Items.Add("D606N");
                    cmb_Temp.Items.Add("D612N");
                    cmb_Temp.Items.Add("D624N");
                    cmb_Temp.Items.Add("D627N");
                    cmb_Temp.Items.Add("D631N");
                    cmb_Temp.Items.Add("D632N");
                    cmb_Temp.Items.Add("D645N");
                    cmb_Temp.Items.Add("D654N");
                    cmb_Temp.Items.Add("D662N");
                    cmb_Temp.Items.Add("D664N");
                    cmb_Temp.Items.Add("D703N");
                    cmb_Temp.Items.Add("D712N");
                    cmb_Temp.Items.Add("D723N");
                    cmb_Temp.Items.Add("D731N");
                    cmb_Temp.Items.Add("D732N");
                    cmb_Temp.Items.Add("D734N");
                    cmb_Temp.Items.Add("D743N");
                    cmb_Temp.Items.Add("D754N");
                    cmb_Temp.Items.Add("D765N");

                    cmb_Temp.Items.Add("D017I");
                    cmb_Temp.Items.Add("D023I");
                    cmb_Temp.Items.Add("D025I");
                    cmb_Temp.Items.Add("D026I");
                    cmb_Temp.Items.Add("D031I");
                    cmb_Temp.Items.Add("D032I");
                    cmb_Temp.Items.Add("D036I");
                    cmb_Temp.Items.Add("D043I");
                    cmb_Temp.Items.Add("D047I");
                    cmb_Temp.Items.Add("D050I");
                    cmb_Temp.Items.Add("D051I");
                    cmb_Temp.Items.Add("D053I");
                    cmb_Temp.Items.Add("D054I");
                    cmb_Temp.Items.Add("D055I");
                    cmb_Temp.Items.Add("D065I");
                    cmb_Temp.Items.Add("D071I");
                    cmb_Temp.Items.Add("D072I");
                    cmb_Temp.Items.Add("D073I");
                    cmb_Temp.Items.Add("D074I");
                    cmb_Temp.Items.Add("D114I");
                    cmb_Temp.Items.Add("D115I");
                    cmb_Temp.Items.Add("D116I");
                    cmb_Temp.Items.Add("D122I");
                    cmb_Temp.Items.Add("D125I");
                    cmb_Temp.Items.Add("D131I");
                    cmb_Temp.Items.Add("D132I");
                    cmb_Temp.Items.Add("D134I");
                    cmb_Temp.Items.Add("D135I");
                    cmb_Temp.Items.Add("D143I");
                    cmb_Temp.Items.Add("D145I");
                    cmb_Temp.Items.Add("D152I");
                    cmb_Temp.Items.Add("D155I");
                    cmb_Temp.Items.Add("D156I");
                    cmb_Temp.Items.Add("D162I");
                    cmb_Temp.Items.Add("D165I");
                    cmb_Temp.Items.Add("D172I");
                    cmb_Temp.Items.Add("D174I");
                    cmb_Temp.Items.Add("D205I");
                    cmb_Temp.Items.Add("D212I");
                    cmb_Temp.Items.Add("D217I");
                    cmb_Temp.Items.Add("D223I");
                    cmb_Temp.Items.Add("D225I");
                    cmb_Temp.Items.Add("D226I");
                    cmb_Temp.Items.Add("D243I");
                    cmb_Temp.Items.Add("D244I");
                    cmb_Temp.Items.Add("D245I");
                    cmb_Temp.Items.Add("D246I");
                    cmb_Temp.Items.Add("D251I");
                    cmb_Temp.Items.Add("D252I");
                    cmb_Temp.Items.Add("D254I");
                    cmb_Temp.Items.Add("D255I");
                    cmb_Temp.Items.Add("D261I");
                    cmb_Temp.Items.Add("D263I");
                    cmb_Temp.Items.Add("D265I");
                    cmb_Temp.Items.Add("D266I");
                    cmb_Temp.Items.Add("D271I");
                    cmb_Temp.Items.Add("D274I");
                    cmb_Temp.Items.Add("D305I");
                    cmb_Temp.Items.Add("D306I");
                    cmb_Temp.Items.Add("D311I");
                    cmb_Temp.Items.Add("D315I");
                    cmb_Temp.Items.Add("D325I");
                    cmb_Temp.Items.Add("D331I");
                    cmb_Temp.Items.Add("D332I");
                    cmb_Temp.Items.Add("D343I");
                    cmb_Temp.Items.Add("D345I");
                    cmb_Temp.Items.Add("D346I");
                    cmb_Temp.Items.Add("D351I");
                    cmb_Temp.Items.Add("D356I");
                    cmb_Temp.Items.Add("D364I");
                    cmb_Temp.Items.Add("D365I");
                    cmb_Temp.Items.Add("D371I");
                    cmb_Temp.Items.Add("D411I");
                    cmb_Temp.Items.Add("D412I");
                    cmb_Temp.Items.Add("D413I");
                    cmb_Temp.Items.Add("D423I");
                    cmb_Temp.Items.Add("D425I");
                    cmb_Temp.Items.Add("D431I");
                    cmb_Temp.Items.Add("D432I");
                    cmb_Temp.Items.Add("D445I");
                    cmb_Temp.Items.Add("D446I");
                    cmb_Temp.Items.Add("D452I");
                    cmb_Temp.Items.Add("D454I");
                    cmb_Temp.Items.Add("D455I");
                    cmb_Temp.Items.Add("D462I");
                    cmb_Temp.Items.Add("D464I");
                    cmb_Temp.Items.Add("D465I");
                    cmb_Temp.Items.Add("D466I");
                    cmb_Temp.Items.Add("D503I");
                    cmb_Temp.Items.Add("D506I");
                    cmb_Temp.Items.Add("D516I");
                    cmb_Temp.Items.Add("D523I");
                    cmb_Temp.Items.Add("D526I");
                    cmb_Temp.Items.Add("D532I");
                    cmb_Temp.Items.Add("D534I");
                    cmb_Temp.Items.Add("D546I");
                    cmb_Temp.Items.Add("D565I");
                    cmb_Temp.Items.Add("D606I");
                    cmb_Temp.Items.Add("D612I");
                    cmb_Temp.Items.Add("D624I");
                    cmb_Temp.Items.Add("D627I");
                    cmb_Temp.Items.Add("D631I");
                    cmb_Temp.Items.Add("D632I");
                    cmb_Temp.Items.Add("D645I");
                    cmb_Temp.Items.Add("D654I");
                    cmb_Temp.Items.Add("D662I");
                    cmb_Temp.Items.Add("D664I");
                    cmb_Temp.Items.Add("D703I");
                    cmb_Temp.Items.Add("D712I");
                    cmb_Temp.Items.Add("D723I");
                    cmb_Temp.Items.Add("D731I");
                    cmb_Temp.Items.Add("D732I");
                    cmb_Temp.Items.Add("D734I");
                    cmb_Temp.Items.Add("D743I");
                    cmb_Temp.Items.Add("D754I");
                    cmb_Temp.Items.Add("D765I");
                    break;
                // Columns 5, 6 and 7 get two localized entries each. The chosen text is passed
                // as-is to ShareData.SetPower, SetScan or SetWN.
                case 5:
                    if (ShareData.English) {
                        cmb_Temp.Items.Add("Low");
                        cmb_Temp.Items.Add("High");
                    } else {
                        cmb_Temp.Items.Add("低");
                        cmb_Temp.Items.Add("高");
                    }
                    break;
                case 6:
                    if (ShareData.English) {
                        cmb_Temp.Items.Add("Add");
                        cmb_Temp.Items.Add("Delete");
                    } else {
                        cmb_Temp.Items.Add("添加");
                        cmb_Temp.Items.Add("删除");
                    }
                    break;
                case 7:
                    if (ShareData.English) {
                        cmb_Temp.Items.Add("Narrow");
                        cmb_Temp.Items.Add("Wide");
                    } else {
                        cmb_Temp.Items.Add("窄带");
                        cmb_Temp.Items.Add("宽带");
                    }
                    break;
            }
        }

        /// <summary>
        /// Validates a frequency typed into RX (col 1) or TX (col 2) and writes it to the buffer.
        /// Empty input clears the field. Other text is parsed, replaced by CheckBand's value when
        /// out of band, and stored with five decimals; an in-band '145.5', for example, becomes
        /// '145.50000'.
        /// </summary>
        private void CheckValue(int row, int col, string content) {
            int i = 0;
            if (string.IsNullOrEmpty(content)) {
                // Clearing RX locks TX, decode and encode and wipes the row with ClearRow. Column
                // 1 itself is already empty from the edit.
                if (col == 1) {
                    dataGridView[2, row].ReadOnly = true;
                    dataGridView[3, row].ReadOnly = true;
                    dataGridView[4, row].ReadOnly = true;
                    ClearRow(row);
                }
                // Clearing TX blanks encode and sets bytes 4 to 7 and 10 to 11 of the record to
                // 0xff. The base 16 + row * 16 equals the 0x0010 + row * 16 used elsewhere.
                if (col == 2) {
                    dataGridView[4, row].Value = "";
                    for (i = 4; i < 8; i++) {
                        ShareData.DataList[16 + row * 16 + i] = 0xff;
                    }
                    ShareData.DataList[16 + row * 16 + 10] = 0xff;
                    ShareData.DataList[16 + row * 16 + 11] = 0xff;
                }
                return;
            }
            string strTemp = "";
            // A lone '.' passes the key filter but is no number. It is reported and replaced by
            // the low edge of the first band before parsing.
            if (content == ".") {
                if (ShareData.English) {
                    strTemp = "Frequency is out of range.";
                } else {
                    strTemp = "频率超出范围！";
                }
                ShowInfo(strTemp);
                content = string.Format("{0:F5}", ShareData.BandFreqLow[0]);
            }
            double dbFreq = 0;
            double dbNewFreq = 0;

            // Text that cannot be parsed becomes 0 and is then left to CheckBand like any other
            // value. If CheckBand rejects it, a warning is shown and dbNewFreq is used.
            try {
                dbFreq = double.Parse(content);
            }
            catch {
                dbFreq = 0;
            }
            if (!ShareData.CheckBand(dbFreq, out dbNewFreq)) {
                if (ShareData.English) {
                    strTemp = "Frequency is out of range.";
                } else {
                    strTemp = "频率超出范围！";
                }
                ShowInfo(strTemp);
                dbFreq = dbNewFreq;
            }

            content = string.Format("{0:F5}", dbFreq);
            // Writes to the grid's current cell rather than to [col, row], so this relies on the
            // cell whose edit just ended still being current.
            dataGridView.CurrentCell.Value = content;
            if (col == 1) {
                // First frequency on an empty channel. Decode, encode, power, scan and W/N get the
                // localized defaults shown, offsets 12 to 15 of the record receive fixed byte
                // values to match, and decode and encode become editable.
                if (dataGridView[3, row].Value == null || dataGridView[3, row].Value.ToString() == "") {
                    if (ShareData.English) {
                        dataGridView[3, row].Value = "None";
                        dataGridView[4, row].Value = "None";
                        dataGridView[5, row].Value = "High";
                        dataGridView[6, row].Value = "Add";
                        dataGridView[7, row].Value = "Wide";
                    } else {
                        dataGridView[3, row].Value = "无";
                        dataGridView[4, row].Value = "无";
                        dataGridView[5, row].Value = "高";
                        dataGridView[6, row].Value = "添加";
                        dataGridView[7, row].Value = "宽带";
                    }
                    dataGridView[3, row].ReadOnly = false;
                    dataGridView[4, row].ReadOnly = false;
                    ShareData.DataList[16 + row * 16 + 12] = 0x04;
                    ShareData.DataList[16 + row * 16 + 13] = 0x00;
                    ShareData.DataList[16 + row * 16 + 14] = 0x46;
                    ShareData.DataList[16 + row * 16 + 15] = 0x00;
                }

                ShareData.SetFrequency((UInt16)(0x0010 + row * 16), content);
                // If TX is still blank it takes the RX value, both in the grid and at offset 4, so
                // a new channel starts with equal RX and TX.
                if (dataGridView[2, row].Value == null || dataGridView[2, row].Value.ToString() == "") {
                    dataGridView[2, row].ReadOnly = false;
                    dataGridView[2, row].Value = content;
                    ShareData.SetFrequency((UInt16)(0x0010 + row * 16+4), content);
                }
            }
            if (col == 2) {
                // A TX entered on a row whose encode was cleared shows 'None' again. Only the grid
                // text changes; no encode bytes are written here.
                if(dataGridView[4,row].Value.ToString()=="")
                {
                    if (ShareData.English)
                    {
                        dataGridView[4, row].Value = "None";
                    }
                    else
                    {
                        dataGridView[4, row].Value = "无";
                    }
                }
                ShareData.SetFrequency((UInt16)(0x0010 + row * 16+4), content);
            }
        }

        /// <summary>
        /// Empties columns 2 to 7 of the row, then sets its 16 record bytes and its 7 bytes in the
        /// block at 0x08C0 to 0xff. For row 3, for example, that is 0x40 to 0x4F and 0x08D5 to
        /// 0x08DB. Column 1 is left to the caller.
        /// </summary>
        private void ClearRow(int row) {
            int i = 0;
            dataGridView[2, row].Value = "";
            dataGridView[3, row].Value = "";
            dataGridView[4, row].Value = "";
            dataGridView[5, row].Value = "";
            dataGridView[6, row].Value = "";
            dataGridView[7, row].Value = "";

            for (i = 0; i < 16; i++) {
                ShareData.DataList[16 + row * 16 + i] = 0xff;
            }
            //名字
            for (i = 0; i < 7; i++) {
                ShareData.DataList[0x08C0 + row * 7 + i] = 0xff;
            }
        }

        /// <summary>
        /// Normalizes decode or encode text from the combo and stores it for the cell at
        /// columnIndex, rowIndex. Text starting with D becomes a five-character code, anything else
        /// becomes a one-decimal tone, and both go to ShareData.SetDQT at offset 8 (decode) or 10
        /// (encode). The flag is cleared at the end, so a second call with no new typing does
        /// nothing.
        /// </summary>
        private void FormatValue(string strValue) {
            if (!comboTextChange) {
                return;
            }
            // Empty text is treated as the localized 'None', which also keeps the Substring call
            // below from meeting an empty string.
            if (string.IsNullOrEmpty(strValue)) {
                if (ShareData.English) {
                    strValue = "None";
                } else {
                    strValue = "无";
                }
            }
            string strContent = "";
            string strTemp = "";
            int i = 0, j = 0;
            double dbTemp = 0.0;

            StringBuilder sbTemp = new StringBuilder();
            strContent = strValue.ToUpper();

            // Both sides are uppercased, so typing 'none' in any case counts as the None entry.
            if (strContent != cmb_Temp.Items[0].ToString().ToUpper()) {
                if (strContent.Substring(0, 1) == "D")      //DCTSS
                {
                    sbTemp.Append("D");
                    for (i = 1; i <= 4; i++) {
                        if (i > strContent.Length - 1) {
                            if (i == 4) {
                                sbTemp.Append("N");
                            } else {
                                sbTemp.Append("0");
                            }
                        } else {
                            if (i == 4) {
                                if (strContent.Substring(i, 1) == "I") {
                                    sbTemp.Append("I");
                                } else {
                                    sbTemp.Append("N");
                                }
                            } else {
                                if (strContent.Substring(i, 1)[0] > '7') {
                                    sbTemp.Append("7");
                                } else if (strContent.Substring(i, 1)[0] < '0') {
                                    sbTemp.Append("0");
                                } else {
                                    sbTemp.Append(strContent.Substring(i, 1));
                                }
                            }
                        }
                    }
                    strTemp = sbTemp.ToString();
                    dataGridView[columnIndex, rowIndex].Value = strTemp;
                    strContent = strTemp;
                } else //CTCss
                {
                    //60.0  ~ 254.1
                    try {
                        dbTemp = double.Parse(strContent);
                    }
                    catch {
                        dbTemp = 0.0;
                    }
                    // Text that is not a number, zero or negative becomes 60.0 directly.
                    if (dbTemp <= 0.0) {
                        dataGridView[columnIndex, rowIndex].Value = "60.0";
                        strContent = "60.0";
                    } else {
                        // Other values are clamped, then cut rather than rounded to one decimal.
                        // For example, 88.56 becomes 885 tenths and shows as '88.5', and 12 is
                        // raised to 60.0 and shows as '60.0'.
                        if (dbTemp < 60.0) {
                            dbTemp = 60.0;
                        } else if (dbTemp > 254.1) {
                            dbTemp = 254.1;
                        }
                        j = (int)(dbTemp * 10);
                        dbTemp = j / 10.0;
                        strTemp = string.Format("{0:F1}", dbTemp);
                        dataGridView[columnIndex, rowIndex].Value = strTemp;
                        strContent = strTemp;
                    }
                }
                // strContent now holds the normalized text that was also put in the cell, so the
                // grid and the buffer agree.
                if (columnIndex == 3) {
                    ShareData.SetDQT((UInt16)(0x0010 + rowIndex * 16 + 8), strContent);
                } else {
                    ShareData.SetDQT((UInt16)(0x0010 + rowIndex * 16 + 10), strContent);
                }
            } else {
                // 'None' stores 0xff in both bytes of the code. The cell shows strValue, which is
                // the localized 'None' when the input was empty.
                if (columnIndex == 3) {
                    ShareData.DataList[0x0010 + rowIndex * 16 + 8] = 0xff;
                    ShareData.DataList[0x0010 + rowIndex * 16 + 9] = 0xff;
                } else {
                    ShareData.DataList[0x0010 + rowIndex * 16 + 10] = 0xff;
                    ShareData.DataList[0x0010 + rowIndex * 16 + 11] = 0xff;
                }
                dataGridView[columnIndex, rowIndex].Value = strValue;
            }
            comboTextChange = false;
        }

        /// <summary>
        /// Shows an OK-only information box with a caption in the current language. All warnings
        /// and caught exceptions on this form go through here.
        /// </summary>
        private void ShowInfo(string info) {
            if (ShareData.English) {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Responds to the grid moving to, or clicking, a cell. It records the cell in rowIndex and
        /// columnIndex. For columns 3 to 7 of a channel with an RX frequency it fills the combo,
        /// lays it over the cell and focuses it; column 8 opens the channel editor for that row.
        /// Any exception is shown in a message box instead of leaving the event handler.
        /// </summary>
        private void EditCell() {
            try {
                // This runs before the indices are overwritten, so a LostFocus raised by hiding
                // the combo still commits pending text to the previous cell.
                if (rowIndex != dataGridView.CurrentCell.RowIndex) {
                    cmb_Temp.Visible = false;
                    dataGridView.Focus();
                }
                rowIndex = dataGridView.CurrentCell.RowIndex;
                columnIndex = dataGridView.CurrentCell.ColumnIndex;

                if (columnIndex >= 3 && columnIndex != 8) {
                    // Unused channels (blank RX) get no combo, so their codes cannot be set before
                    // a frequency is entered.
                    if (dataGridView[1, rowIndex].Value == null || dataGridView[1, rowIndex].Value.ToString() == "") {
                        return;
                    }
                    Rectangle rectangle = dataGridView.GetCellDisplayRectangle(
                    dataGridView.CurrentCell.ColumnIndex,
                    dataGridView.CurrentCell.RowIndex, false);

                    InitCombo();

                    // The text is set after InitCombo so it is matched against the list for this
                    // column. The cell value is never null, because InitGrid and LoadConfig store
                    // strings.
                    string strValue = dataGridView.CurrentCell.Value.ToString();
                    cmb_Temp.Text = strValue;
                    cmb_Temp.Left = rectangle.Left;
                    cmb_Temp.Top = rectangle.Top;
                    cmb_Temp.Width = rectangle.Width;
                    cmb_Temp.Height = rectangle.Height;

                    dataGridView.Focus();
                    cmb_Temp.Visible = true;
                    cmb_Temp.Focus();
                    // For the code columns the grid also enters edit mode on the cell. Focus is
                    // then put back on the combo so typing goes to it.
                    if (columnIndex == 3 || columnIndex == 4) {
                        dataGridView.BeginEdit(true);
                    }
                    cmb_Temp.Focus();
                } else {
                    cmb_Temp.Visible = false;
                    dataGridView.Focus();
                    // Any other column below 3 only hides the combo. Column 8, the '>>' cell,
                    // opens the editor.
                    if (columnIndex == 8) {
                        ShowChannelEdit(rowIndex);
                    }
                }
            }
            catch (Exception ex) {
                ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Opens the channel editor through the MDI parent. The cast requires this form to be shown
        /// as an MDI child of a FormMain.
        /// </summary>
        private void ShowChannelEdit(int row) {
            ((FormMain)this.MdiParent).ShowChannelEdit(row);
        }

        /// <summary>
        /// Turns Enter during an in-place edit into a step to the next cell on the same row, except
        /// when the grid's Text equals the literal tested here. SendKeys only queues the keys, so
        /// they run after the grid has handled Enter itself, which moves down a row. Up undoes that
        /// move, and Tab steps right.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == Keys.Enter) {
                if (dataGridView.IsCurrentCellInEditMode&&dataGridView.Text!="竖") {
                    if (dataGridView.CurrentCell.RowIndex == dataGridView.Rows.Count - 1) {
                        // On the last row Enter cannot move down, so only Tab is needed.
                        SendKeys.Send("{Tab}"); //光标到 最后一行时
                    } else {
                        SendKeys.Send("{Up}");  //光标到 下一行
                        SendKeys.Send("{Tab}");
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region -----事 件-----
        /// <summary>
        /// Builds the grid, sets up the combo and its handlers, and then calls LoadLanguage, which
        /// ends in LoadConfig. InitGrid must come first because LoadConfig indexes its rows and
        /// cells.
        /// </summary>
        private void FormChannel_Load(object sender, EventArgs e) {
            InitGrid();



            cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
            cmb_Temp.Visible = false;
            cmb_Temp.SelectedIndexChanged += new EventHandler(cmb_Temp_SelectedIndexChanged);
            cmb_Temp.LostFocus += new EventHandler(cmb_Temp_LostFocus);
            cmb_Temp.TextUpdate += new EventHandler(cmb_Temp_TextUpdate);
            cmb_Temp.KeyPress += new KeyPressEventHandler(cmb_Temp_KeyPress);
            cmb_Temp.KeyDown += new KeyEventHandler(cmb_Temp_KeyDown);


            // As a child of the grid, the combo draws over the cells and uses the grid's
            // coordinates.
            dataGridView.Controls.Add(cmb_Temp);

            LoadLanguage();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Commits a choice from the list. Code columns go through FormatValue, which needs the
        /// flag set first. Power, scan and W/N are written straight to offsets 12, 14 and 13 of the
        /// record for rowIndex and shown in the current cell. Clearing the flag afterwards keeps a
        /// later LostFocus from repeating the write.
        /// </summary>
        private void cmb_Temp_SelectedIndexChanged(object sender, EventArgs e) {
            comboTextChange = true;
            if (columnIndex >= 3 && columnIndex != 8) {
                switch (columnIndex) {
                    case 3:
                    case 4:
                        FormatValue(cmb_Temp.Text);
                        break;
                    case 5:
                        ShareData.SetPower((UInt16)(0x0010 + rowIndex * 16 + 12), cmb_Temp.Text);
                        dataGridView.CurrentCell.Value = cmb_Temp.Text;
                        break;
                    case 6:
                        ShareData.SetScan((UInt16)(0x0010 + rowIndex * 16 + 14), cmb_Temp.Text);
                        dataGridView.CurrentCell.Value = cmb_Temp.Text;
                        break;
                    case 7:
                        ShareData.SetWN((UInt16)(0x0010 + rowIndex * 16 + 13), cmb_Temp.Text);
                        dataGridView.CurrentCell.Value = cmb_Temp.Text;
                        break;
                }
            }
            comboTextChange = false;
        }

        /// <summary>
        /// Typing in the combo marks it changed, so the next LostFocus commits the text through
        /// FormatValue.
        /// </summary>
        private void cmb_Temp_TextUpdate(object sender, EventArgs e) {
            comboTextChange = true;
        }

        /// <summary>
        /// Leaving the combo commits typed decode or encode text. Columns 5 to 7 are pick-only and
        /// are written in SelectedIndexChanged instead.
        /// </summary>
        private void cmb_Temp_LostFocus(object sender, EventArgs e) {
            if (columnIndex == 3 || columnIndex == 4) {
                FormatValue(cmb_Temp.Text);
            }
        }

        private void cmb_Temp_KeyPress(object sender, KeyPressEventArgs e) {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                e.KeyChar == 0x08 || e.KeyChar=='.'||
                e.KeyChar=='D'||e.KeyChar=='d' ||
                e.KeyChar == 'N' || e.KeyChar == 'n' ||
                e.KeyChar == 'I' || e.KeyChar == 'i') {
                e.Handled = false;
            } else {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the combo queues Tab and swallows the key. Because the Tab has not run yet, the
        /// scroll below reads the cell selected before it: if the first visible column is partly
        /// hidden and that cell's column is not frozen, the grid scrolls it into first place.
        /// </summary>
        private void cmb_Temp_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                SendKeys.Send("{Tab}"); //光标到 最后一行时

                e.Handled = true;
                if (dataGridView.FirstDisplayedScrollingColumnHiddenWidth > 0) {
                    if (dataGridView.Columns[dataGridView.SelectedCells[0].ColumnIndex].Frozen == false) {
                        dataGridView.FirstDisplayedScrollingColumnIndex = dataGridView.SelectedCells[0].ColumnIndex;
                    }
                }
            }
        }

        /// <summary>
        /// The combo is placed once from the cell rectangle, so after a scroll it would sit over
        /// the wrong spot. It is hidden instead, and moving focus to the grid also fires the
        /// combo's LostFocus commit.
        /// </summary>
        private void dataGridView_Scroll(object sender, ScrollEventArgs e) {
            cmb_Temp.Visible = false;
            dataGridView.Focus();
        }

        /// <summary>
        /// A column width change would also leave the combo mismatched with its cell, so it is
        /// hidden in the same way.
        /// </summary>
        private void dataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            cmb_Temp.Visible = false;
            dataGridView.Focus();
        }

        private void dataGridView_CurrentCellChanged(object sender, EventArgs e) {
            // As the window closes the grid moves to no cell, and there is nothing to edit.
            if (dataGridView.CurrentCell != null) {
                EditCell();
            }
        }

        /// <summary>
        /// Validation runs only when the last chosen cell is RX or TX. A null value is passed on as
        /// empty, which CheckValue treats as clearing the frequency.
        /// </summary>
        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if (columnIndex == 1 || columnIndex == 2) {
                string strValue = "";
                if (((DataGridView)sender).CurrentCell.Value != null) {
                    strValue = ((DataGridView)sender).CurrentCell.Value.ToString();
                }
                CheckValue(e.RowIndex, e.ColumnIndex, strValue);
            }
        }

        /// <summary>
        /// The grid reuses one editing text box for all cells, so the filter is removed before it
        /// is added again. Without this, handlers would pile up, or the digit filter would stay on
        /// for columns that do not use it.
        /// </summary>
        private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            if (e.Control is DataGridViewTextBoxEditingControl) {
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                if (columnIndex == 1 || columnIndex == 2) {
                    tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                }
            }
        }

        /// <summary>
        /// Frequency keys are limited to digits, backspace and '.'.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || 
                e.KeyChar == 8 || e.KeyChar == '.') {
                e.Handled = false;
            } else {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reports the closing to the MDI parent with CloseChild(0). Like ShowChannelEdit, this
        /// needs a FormMain parent.
        /// </summary>
        private void FormChannel_FormClosed(object sender, FormClosedEventArgs e) {
            ((FormMain)this.MdiParent).CloseChild(0);
        }

        /// <summary>
        /// Clicking the cell that is already current raises no CurrentCellChanged, so the click
        /// calls EditCell too, to show the combo again. On a new cell EditCell therefore runs
        /// twice, and the second call sees the same row and does not hide the combo.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            EditCell();
        }

        /// <summary>
        /// Rereads every row whenever the window becomes active, so changes made to
        /// ShareData.DataList elsewhere show up. This also repeats the 0xff clearing that
        /// LoadConfig does for rows with a blank RX.
        /// </summary>
        private void FormChannel_Activated(object sender, EventArgs e) {
            LoadConfig();
        }

        /// <summary>
        /// Opens the editor for the row last chosen, and does nothing until a cell has been chosen.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e) {
            if (rowIndex >= 0) {
                ShowChannelEdit(rowIndex);
            }
        }
        #endregion

        /// <summary>
        /// Enter on the grid queues Tab and marks the key handled. As in the combo's handler,
        /// SelectedCells[0] is read before the queued Tab moves the selection, and the grid needs
        /// at least one selected cell here.
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                SendKeys.Send("{Tab}"); //光标到 下一格
                e.Handled = true;
                if (dataGridView.FirstDisplayedScrollingColumnHiddenWidth > 0) {
                    if (dataGridView.Columns[dataGridView.SelectedCells[0].ColumnIndex].Frozen == false) {
                        dataGridView.FirstDisplayedScrollingColumnIndex = dataGridView.SelectedCells[0].ColumnIndex;
                    }
                }
            }
        }
    }
}
