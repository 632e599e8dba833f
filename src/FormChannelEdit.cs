/*
 * Edits one channel of a radio memory image held in ShareData.DataList. Each channel has a 16-byte
 * record at 16 + channel*16 and a 7-byte name slot at 0x8C0 + channel*7. On load, the captions and
 * combo lists are built for the current language, and the selected channel is read back through
 * the ShareData getters into the controls. After that, each edit is written into the shared bytes
 * as it happens, by a change, Enter or Leave handler. Frequencies pass through CheckValue, the two
 * tone combos through FormatValue, and the other combos hand their displayed text to ShareData
 * setters. A channel counts as in use only while its Rx frequency reads back between 50 and 520.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BRASAVIK
{
    public partial class FormChannelEdit : Form
    {
        /// <summary>
        /// Zero-based channel index, matching cmbChannel's 128 items "1".."128". It starts at -1
        /// and must be set before the record and name addresses below mean anything. For example,
        /// index 2 gives record 16 + 2*16 = 48 and name slot 0x8C0 + 14.
        /// </summary>
        int currentChannel = -1;
        /// <summary>
        /// One flag shared by the Decode and Encode combos. TextUpdate sets it when the user types,
        /// and it is cleared whenever FormatValue has stored the text. Leave then reformats only
        /// typed text, not a pick from the list, which SelectedIndexChanged has already stored.
        /// </summary>
        private bool comboTextChange;

        /// <summary>
        /// The designer call creates the controls and wires every handler used below. The captions
        /// and lists are only filled later, by LoadLanguage from the Load event.
        /// </summary>
        public FormChannelEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets this before the form loads. LoadLanguage uses it to select the row in
        /// cmbChannel, so it should be 0..127.
        /// </summary>
        public int CurrentChannel
        {
            get { return currentChannel; }
            set { currentChannel = value; }
        }

        /// <summary>
        /// Called from Load. The captions must be set first, then the combo lists filled, and only
        /// then the channel selected. LoadConfig fills the combos with FindString, so the item
        /// texts must already be in the same language as the strings the ShareData getters return.
        /// </summary>
        public void LoadLanguage()
        {
            // ShareData.English picks the language for the captions here and for every list item,
            // default and comparison string in the rest of the form.
            if (ShareData.English)
            {
                this.Text = "Channel Edit";
                btnClose.Text = "&Close";
                btnHelp.Text = "&Help";
                lblChannel.Text = "Channel";
                lblCHName.Text = "CH.Name";
                lblRxFreq.Text = "Rx Freq";
                lblTxFreq.Text = "Tx Freq";
                lblDecode.Text = "Decode";
                lblEncode.Text = "Encode";
                lblTxPower.Text = "TX Power";
                lblSpace.Text = "W/N";
                lblBusyLock.Text = "BCL";
                lblScrambleType.Text = "Scrambler";
                chkScanAdd.Text = "Scan Add";
                lblPTTID.Text = "PTT ID";
                lblVOX.Text = "VOX";
                lblOption.Text = "Option";
            }
            else
            {
                this.Text = "信道编辑";
                btnClose.Text = "关闭(&C)";
                btnHelp.Text = "帮助(&H)";
                lblChannel.Text = "信道";
                lblCHName.Text = "信道名";
                lblRxFreq.Text = "接收频率";
                lblTxFreq.Text = "发射频率";
                lblDecode.Text = "解码";
                lblEncode.Text = "编码";
                lblTxPower.Text = "发射功率";
                lblSpace.Text = "宽/窄";
                lblBusyLock.Text = "繁忙锁定";
                lblScrambleType.Text = "扰频组别";
                chkScanAdd.Text = "扫描添加";
                lblPTTID.Text = "PTT ID";
                lblVOX.Text = "声控";
                lblOption.Text = "可选";

            }
            // The indexes 3..11 stand for Decode, Encode, TX power, W/N, BCL, scrambler, PTT ID,
            // VOX and Option, in that order, as InitCombo's switch maps them.
            InitCombo(3);
            InitCombo(4);
            InitCombo(5);
            InitCombo(6);
            InitCombo(7);
            InitCombo(8);
            InitCombo(9);
            InitCombo(10);
            InitCombo(11);
            // Setting SelectedIndex fires cmbChannel_SelectedIndexChanged when the index actually
            // changes, which already runs LoadConfig. The explicit call below still loads the
            // channel when no change event fires.
            cmbChannel.SelectedIndex = currentChannel;
            LoadConfig();
        }
        /// <summary>
        /// 初始化Combo
        /// </summary>
        private void InitCombo(int index)
        {
            // Only 3..11 map to a combo box. Any higher value leaves cmbTemp null and fails at
            // Items.Clear.
            if (index < 3)
                return;
            // Points at whichever combo the index selects. The second switch fills that combo, so
            // one method serves all nine lists.
            ComboBox cmbTemp = null;
            int i = 0;
            switch (index)
            {
                case 3:
                    cmbTemp = cmbDecode;
                    break;
                case 4:
                    cmbTemp = cmbEncode;
                    break;
                case 5:
                    cmbTemp = cmbTxPower;
                    break;
                case 6:
                    cmbTemp = cmbSpace;
                    break;
                case 7:
                    cmbTemp = cmbBusyLock;
                    break;
                case 8:
                    cmbTemp = cmbScrambleType;
                    break;
                case 9:
                    cmbTemp = cmbPTTID;
                    break;
                case 10:
                    cmbTemp = cmbVOX;
                    break;
                case 11:
                    cmbTemp = cmbOption;
                    break;
            }
            // Clearing first lets LoadLanguage run again without doubling the lists.
            cmbTemp.Items.Clear();
            switch (index)
            {
                // Decode and Encode share one list. Item 0 is the language's "None" text, and
                // FormatValue treats that item as "no tone". It is followed by the numeric tones,
                // then the D...N codes, then the same codes ending in I.
                case 3:
                case 4:
                    // Item 0 must match the language, because FormatValue compares typed text
                    // against Items[0] to decide between clearing and storing.
                    if (ShareData.English)
                        cmbTemp.Items.Add("None");
                    else
                        cmbTemp.Items.Add("无");
                    cmbTemp.Items.Add("67.0");
                    cmbTemp.Items.Add("69.3");
                    cmbTemp.Items.Add("71.9");
                    cmbTemp.Items.Add("74.4");
                    cmbTemp.Items.Add("77.0");
                    cmbTemp.Items.Add("79.7");
                    cmbTemp.Items.Add("82.5");
                    cmbTemp.Items.Add("85.4");
                    cmbTemp.Items.Add("88.5");
                    cmbTemp.Items.Add("91.5");
                    cmbTemp.Items.Add("94.8");
                    cmbTemp.Items.Add("97.4");
                    cmbTemp.Items.Add("100.0");
                    cmbTemp.Items.Add("103.5");
                    cmbTemp.Items.Add("107.2");
                    cmbTemp.Items.Add("110.9");
                    cmbTemp.Items.Add("114.8");
                    cmbTemp.Items.Add("118.8");
                    cmbTemp.Items.Add("123.0");
                    cmbTemp.Items.Add("127.3");
                    cmbTemp.Items.Add("131.8");
                    cmbTemp.Items.Add("136.5");
                    cmbTemp.Items.Add("141.3");
                    cmbTemp.Items.Add("146.2");
                    cmbTemp.Items.Add("151.4");
                    cmbTemp.Items.Add("156.7");
                    cmbTemp.Items.Add("159.8");
                    cmbTemp.Items.Add("162.2");
                    cmbTemp.Items.Add("165.5");
                    cmbTemp.Items.Add("167.9");
                    cmbTemp.Items.Add("171.3");
                    cmbTemp.Items.Add("173.8");
                    cmbTemp.Items.Add("177.3");
                    cmbTemp.Items.Add("179.9");
                    cmbTemp.Items.Add("183.5");
                    cmbTemp.Items.Add("186.2");
                    cmbTemp.Items.Add("189.9");
                    cmbTemp.Items.Add("192.8");
                    cmbTemp.Items.Add("196.6");
                    cmbTemp.Items.Add("199.5");
                    cmbTemp.Items.Add("203.5");
                    cmbTemp.Items.Add("206.5");
                    cmbTemp.Items.Add("210.7");
                    cmbTemp.Items.Add("218.1");
                    cmbTemp.Items.Add("225.7");
                    cmbTemp.Items.Add("229.1");
                    cmbTemp.Items.Add("233.6");
                    cmbTemp.Items.Add("241.8");
                    cmbTemp.Items.Add("250.3");
                    cmbTemp.Items.Add("254.1");
                    cmbTemp.Items.Add("D017N");
                    cmbTemp.Items.Add("D023N");
                    cmbTemp.Items.Add("D025N");
                    cmbTemp.Items.Add("D026N");
                    cmbTemp.Items.Add("D031N");
                    cmbTemp.Items.Add("D032N");
                    cmbTemp.Items.Add("D036N");
                    cmbTemp.Items.Add("D043N");
                    cmbTemp.Items.Add("D047N");
                    cmbTemp.Items.Add("D050N");
                    cmbTemp.Items.Add("D051N");
                    cmbTemp.Items.Add("D053N");
                    cmbTemp.Items.Add("D054N");
                    cmbTemp.Items.Add("D055N");
                    cmbTemp.Items.Add("D065N");
                    cmbTemp.Items.Add("D071N");
                    cmbTemp.Items.Add("D072N");
                    cmbTemp.Items.Add("D073N");
                    cmbTemp.Items.Add("D074N");
                    cmbTemp.Items.Add("D114N");
                    cmbTemp.Items.Add("D115N");
                    cmbTemp.Items.Add("D116N");
                    cmbTemp.Items.Add("D122N");
                    cmbTemp.Items.Add("D125N");
                    cmbTemp.Items.Add("D131N");
                    cmbTemp.Items.Add("D132N");
                    cmbTemp.Items.Add("D134N");
                    cmbTemp.Items.Add("D135N");
                    cmbTemp.Items.Add("D143N");
                    cmbTemp.Items.Add("D145N");
                    cmbTemp.Items.Add("D152N");
                    cmbTemp.Items.Add("D155N");
                    cmbTemp.Items.Add("D156N");
                    cmbTemp.Items.Add("D162N");
                    cmbTemp.Items.Add("D165N");
                    cmbTemp.Items.Add("D172N");
                    cmbTemp.Items.Add("D174N");
                    cmbTemp.Items.Add("D205N");
                    cmbTemp.Items.Add("D212N");
                    cmbTemp.Items.Add("D217N");
                    cmbTemp.Items.Add("D223N");
                    cmbTemp.Items.Add("D225N");
                    cmbTemp.Items.Add("D226N");
                    cmbTemp.Items.Add("D243N");
                    cmbTemp.Items.Add("D244N");
                    cmbTemp.Items.Add("D245N");
                    cmbTemp.Items.Add("D246N");
                    cmbTemp.Items.Add("D251N");
                    cmbTemp.Items.Add("D252N");
                    cmbTemp.Items.Add("D254N");
                    cmbTemp.Items.Add("D255N");
                    cmbTemp.Items.Add("D261N");
                    cmbTemp.Items.Add("D263N");
                    cmbTemp.Items.Add("D265N");
                    cmbTemp.Items.Add("D266N");
                    cmbTemp.Items.Add("D271N");
                    cmbTemp.Items.Add("D274N");
                    cmbTemp.Items.Add("D305N");
                    cmbTemp.Items.Add("D306N");
                    cmbTemp.Items.Add("D311N");
                    cmbTemp.Items.Add("D315N");
                    cmbTemp.Items.Add("D325N");
                    cmbTemp.Items.Add("D331N");
                    cmbTemp.Items.Add("D332N");
                    cmbTemp.Items.Add("D343N");
                    cmbTemp.Items.Add("D345N");
                    cmbTemp.Items.Add("D346N");
                    cmbTemp.Items.Add("D351N");
                    cmbTemp.Items.Add("D356N");
                    cmbTemp.Items.Add("D364N");
                    cmbTemp.Items.Add("D365N");
                    cmbTemp.Items.Add("D371N");
                    cmbTemp.Items.Add("D411N");
                    cmbTemp.Items.Add("D412N");
                    cmbTemp.Items.Add("D413N");
                    cmbTemp.Items.Add("D423N");
                    cmbTemp.Items.Add("D425N");
                    cmbTemp.Items.Add("D431N");
                    cmbTemp.Items.Add("D432N");
                    cmbTemp.Items.Add("D445N");
                    cmbTemp.Items.Add("D446N");
                    cmbTemp.Items.Add("D452N");
                    cmbTemp.Items.Add("D454N");
                    cmbTemp.Items.Add("D455N");
                    cmbTemp.Items.Add("D462N");
                    cmbTemp.Items.Add("D464N");
                    cmbTemp.Items.Add("D465N");
                    cmbTemp.Items.Add("D466N");
                    cmbTemp.Items.Add("D503N");
                    cmbTemp.Items.Add("D506N");
                    cmbTemp.Items.Add("D516N");
                    cmbTemp.Items.Add("D523N");
                    cmbTemp.Items.Add("D526N");
                    cmbTemp.Items.Add("D532N");
                    cmbTemp.Items.Add("D534N");
                    cmbTemp.Items.Add("D546N");
                    cmbTemp.Items.Add("D565N");
                    cmbTemp.Items.Add("D606N");
                    cmbTemp.Items.Add("D612N");
                    cmbTemp.Items.Add("D624N");
                    cmbTemp.Items.Add("D627N");
                    cmbTemp.Items.Add("D631N");
                    cmbTemp.Items.Add("D632N");
                    cmbTemp.Items.Add("D645N");
                    cmbTemp.Items.Add("D654N");
                    cmbTemp.Items.Add("D662N");
                    cmbTemp.Items.Add("D664N");
                    cmbTemp.Items.Add("D703N");
                    cmbTemp.Items.Add("D712N");
                    cmbTemp.Items.Add("D723N");
                    cmbTemp.Items.Add("D731N");
                    cmbTemp.Items.Add("D732N");
                    cmbTemp.Items.Add("D734N");
                    cmbTemp.Items.Add("D743N");
                    cmbTemp.Items.Add("D754N");
                    cmbTemp.Items.Add("D765N");
                    cmbTemp.Items.Add("D017I");
                    cmbTemp.Items.Add("D023I");
                    cmbTemp.Items.Add("D025I");
                    cmbTemp.Items.Add("D026I");
                    cmbTemp.Items.Add("D031I");
                    cmbTemp.Items.Add("D032I");
                    cmbTemp.Items.Add("D036I");
                    cmbTemp.Items.Add("D043I");
                    cmbTemp.Items.Add("D047I");
                    cmbTemp.Items.Add("D050I");
                    cmbTemp.Items.Add("D051I");
                    cmbTemp.Items.Add("D053I");
                    cmbTemp.Items.Add("D054I");
                    cmbTemp.Items.Add("D055I");
                    cmbTemp.Items.Add("D065I");
                    cmbTemp.Items.Add("D071I");
                    cmbTemp.Items.Add("D072I");
                    cmbTemp.Items.Add("D073I");
                    cmbTemp.Items.Add("D074I");
                    cmbTemp.Items.Add("D114I");
                    cmbTemp.Items.Add("D115I");
                    cmbTemp.Items.Add("D116I");
                    cmbTemp.Items.Add("D122I");
                    cmbTemp.Items.Add("D125I");
                    cmbTemp.Items.Add("D131I");
                    cmbTemp.Items.Add("D132I");
                    cmbTemp.Items.Add("D134I");
                    cmbTemp.Items.Add("D135I");
                    cmbTemp.Items.Add("D143I");
                    cmbTemp.Items.Add("D145I");
                    cmbTemp.Items.Add("D152I");
                    cmbTemp.Items.Add("D155I");
                    cmbTemp.Items.Add("D156I");
                    cmbTemp.Items.Add("D162I");
                    cmbTemp.Items.Add("D165I");
                    cmbTemp.Items.Add("D172I");
                    cmbTemp.Items.Add("D174I");
                    cmbTemp.Items.Add("D205I");
                    cmbTemp.Items.Add("D212I");
                    cmbTemp.Items.Add("D217I");
                    cmbTemp.Items.Add("D223I");
                    cmbTemp.Items.Add("D225I");
                    cmbTemp.Items.Add("D226I");
                    cmbTemp.Items.Add("D243I");
                    cmbTemp.Items.Add("D244I");
                    cmbTemp.Items.Add("D245I");
                    cmbTemp.Items.Add("D246I");
                    cmbTemp.Items.Add("D251I");
                    cmbTemp.Items.Add("D252I");
                    cmbTemp.Items.Add("D254I");
                    cmbTemp.Items.Add("D255I");
                    cmbTemp.Items.Add("D261I");
                    cmbTemp.Items.Add("D263I");
                    cmbTemp.Items.Add("D265I");
                    cmbTemp.Items.Add("D266I");
                    cmbTemp.Items.Add("D271I");
                    cmbTemp.Items.Add("D274I");
                    cmbTemp.Items.Add("D305I");
                    cmbTemp.Items.Add("D306I");
                    cmbTemp.Items.Add("D311I");
                    cmbTemp.Items.Add("D315I");
                    cmbTemp.Items.Add("D325I");
                    cmbTemp.Items.Add("D331I");
                    cmbTemp.Items.Add("D332I");
                    cmbTemp.Items.Add("D343I");
                    cmbTemp.Items.Add("D345I");
                    cmbTemp.Items.Add("D346I");
                    cmbTemp.Items.Add("D351I");
                    cmbTemp.Items.Add("D356I");
                    cmbTemp.Items.Add("D364I");
                    cmbTemp.Items.Add("D365I");
                    cmbTemp.Items.Add("D371I");
                    cmbTemp.Items.Add("D411I");
                    cmbTemp.Items.Add("D412I");
                    cmbTemp.Items.Add("D413I");
                    cmbTemp.Items.Add("D423I");
                    cmbTemp.Items.Add("D425I");
                    cmbTemp.Items.Add("D431I");
                    cmbTemp.Items.Add("D432I");
                    cmbTemp.Items.Add("D445I");
                    cmbTemp.Items.Add("D446I");
                    cmbTemp.Items.Add("D452I");
                    cmbTemp.Items.Add("D454I");
                    cmbTemp.Items.Add("D455I");
                    cmbTemp.Items.Add("D462I");
                    cmbTemp.Items.Add("D464I");
                    cmbTemp.Items.Add("D465I");
                    cmbTemp.Items.Add("D466I");
                    cmbTemp.Items.Add("D503I");
                    cmbTemp.Items.Add("D506I");
                    cmbTemp.Items.Add("D516I");
                    cmbTemp.Items.Add("D523I");
                    cmbTemp.Items.Add("D526I");
                    cmbTemp.Items.Add("D532I");
                    cmbTemp.Items.Add("D534I");
                    cmbTemp.Items.Add("D546I");
                    cmbTemp.Items.Add("D565I");
                    cmbTemp.Items.Add("D606I");
                    cmbTemp.Items.Add("D612I");
                    cmbTemp.Items.Add("D624I");
                    cmbTemp.Items.Add("D627I");
                    cmbTemp.Items.Add("D631I");
                    cmbTemp.Items.Add("D632I");
                    cmbTemp.Items.Add("D645I");
                    cmbTemp.Items.Add("D654I");
                    cmbTemp.Items.Add("D662I");
                    cmbTemp.Items.Add("D664I");
                    cmbTemp.Items.Add("D703I");
                    cmbTemp.Items.Add("D712I");
                    cmbTemp.Items.Add("D723I");
                    cmbTemp.Items.Add("D731I");
                    cmbTemp.Items.Add("D732I");
                    cmbTemp.Items.Add("D734I");
                    cmbTemp.Items.Add("D743I");
                    cmbTemp.Items.Add("D754I");
                    cmbTemp.Items.Add("D765I");
                    break;
                // TX power list. Index 1 is "High" or "高", the default that CheckValue picks for a
                // new channel.
                case 5:
                    if (ShareData.English)
                    {
                        cmbTemp.Items.Add("Low");
                        cmbTemp.Items.Add("High");
                    }
                    else
                    {
                        cmbTemp.Items.Add("低");
                        cmbTemp.Items.Add("高");
                    }
                    break;
                // Width list. Index 1 is "Wide" or "宽带", the default that CheckValue picks for a
                // new channel.
                case 6:
                    if (ShareData.English)
                    {
                        cmbTemp.Items.Add("Narrow");
                        cmbTemp.Items.Add("Wide");
                    }
                    else
                    {
                        cmbTemp.Items.Add("窄带");
                        cmbTemp.Items.Add("宽带");
                    }
                    break;
                // BCL list. Index 0 ("Off" or "关") is CheckValue's default for a new channel.
                case 7:
                    if (ShareData.English)
                    {
                        cmbTemp.Items.Add("Off");
                        cmbTemp.Items.Add("Carrier");
                        cmbTemp.Items.Add("QT/DQT");
                    }
                    else
                    {
                        cmbTemp.Items.Add("关");
                        cmbTemp.Items.Add("载波");
                        cmbTemp.Items.Add("QT/DQT");
                    }
                    break;
                // Scrambler groups are the texts "1" to "8", so SelectedIndex 6 shows "7".
                // CheckValue uses that index as the default.
                case 8:
                    i = 1;
                    for (; i <= 8; i++)
                    {
                        cmbTemp.Items.Add(i.ToString());
                    }
                    break;
                case 9:
                    if (ShareData.English)
                    {
                        cmbTemp.Items.Add("Off");
                        cmbTemp.Items.Add("BOT");
                        cmbTemp.Items.Add("EOT");
                        cmbTemp.Items.Add("Both");
                    }
                    else
                    {
                        cmbTemp.Items.Add("关");
                        cmbTemp.Items.Add("发射开始");
                        cmbTemp.Items.Add("发射结束");
                        cmbTemp.Items.Add("两者");
                    }
                    break;
                case 10:
                    if (ShareData.English)
                    {
                        cmbTemp.Items.Add("Off");
                        cmbTemp.Items.Add("On");
                    }
                    else
                    {
                        cmbTemp.Items.Add("关");
                        cmbTemp.Items.Add("开");
                    }
                    break;
                case 11:
                    if (ShareData.English)
                    {
                        cmbTemp.Items.Add("Off");
                        cmbTemp.Items.Add("Compand");
                        cmbTemp.Items.Add("Scramble");
                    }
                    else
                    {
                        cmbTemp.Items.Add("关");
                        cmbTemp.Items.Add("压扩");
                        cmbTemp.Items.Add("扰频");
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the current channel's record into the controls. Rx and Tx each count as set only
        /// when they parse to a value from 50 to 520 inclusive. The other fields are loaded only
        /// when Rx is set. The Activated event also calls this, so switching back to the form shows
        /// the current state of DataList.
        /// </summary>
        public void LoadConfig()
        {
            int i = 0;
            string strValue = "";
            ushort address = 0;
            double dValue = 0;
            // For example, channel index 0 gives offset 16 and index 127 gives 16 + 2032 = 2048.
            // The other fields are read at fixed offsets past this base.
            address = (ushort)(16 + currentChannel * 16);
            strValue = ShareData.GetFrequency(address);
            try
            {
                // Text that won't parse falls to 0, which is below 50. Unreadable frequency bytes
                // are therefore treated the same as an empty channel.
                dValue = double.Parse(strValue);
            }
            catch
            {
                dValue = 0;
            }
            if (dValue > 520 || dValue < 50)
            {
                txtRxFreq.Text = "";
            }
            else
                txtRxFreq.Text = strValue;
            // The Tx frequency sits 4 bytes after Rx in the record.
            strValue = ShareData.GetFrequency((ushort)(address + 4));
            try
            {
                dValue = double.Parse(strValue);
            }
            catch
            {
                dValue = 0;
            }
            // An invalid Tx is shown blank. It stays editable only while Rx is set, so a blank
            // channel can't be given a Tx alone.
            if (dValue > 520 || dValue < 50)
            {
                txtTxFreq.Text = "";
                if (string.IsNullOrEmpty(txtRxFreq.Text))
                {
                    txtTxFreq.ReadOnly = true;
                }
                else
                    txtTxFreq.ReadOnly = false;
            }
            else
            {
                txtTxFreq.Text = strValue;
                txtTxFreq.ReadOnly = false;
            }
            strValue = "";
            // Decode (offset 8) and Encode (offset 10) are loaded only for a channel with a valid
            // Rx. Otherwise they are blanked and disabled.
            if (!string.IsNullOrEmpty(txtRxFreq.Text))
            {
                strValue = ShareData.GetDQT((ushort)(address + 8));
                cmbDecode.Text = strValue;
                cmbDecode.Enabled = true;
            }
            else
            {
                cmbDecode.Text = "";
                cmbDecode.Enabled = false;
            }

            strValue = "";
            if (!string.IsNullOrEmpty(txtRxFreq.Text))
            {
                strValue = ShareData.GetDQT((ushort)(address + 10));
                cmbEncode.Text = strValue;
                cmbEncode.Enabled = true;
            }
            else
            {
                cmbEncode.Text = "";
                cmbEncode.Enabled = false;
            }
            strValue = "";
            if (!string.IsNullOrEmpty(txtRxFreq.Text))
            {
                // The name slot is 7 bytes per channel. For example, channel index 3 reads 0x8C0 +
                // 21 = 0x8D5.
                strValue = ShareData.GetCHName((ushort)(0x8C0 + currentChannel * 7));
                txtCHName.Enabled = true;
                txtCHName.Text = strValue;

                // Offset 12 is passed to GetPower, GetPTTID and GetOption, offset 13 to GetWN,
                // GetBCL and GetVOX, and offset 14 to GetScan and GetScrambler. FindString gives
                // -1 when no item starts with the returned text, which clears that selection.
                strValue = ShareData.GetPower((ushort)(address + 12));
                cmbTxPower.Enabled = true;
                // Setting SelectedIndex here fires the matching change handler, which writes the
                // same text straight back through the ShareData setter.
                cmbTxPower.SelectedIndex = cmbTxPower.FindString(strValue);

                strValue = ShareData.GetScan((ushort)(address + 14));
                chkScanAdd.Enabled = true;
                // The checkbox state is decided by comparing against the language's "added" text,
                // so it relies on GetScan returning text in the same language as
                // ShareData.English.
                if (ShareData.English)
                {
                    if (strValue == "Add")
                        chkScanAdd.Checked = true;
                    else
                        chkScanAdd.Checked = false;
                }
                else
                {
                    if (strValue == "添加")
                        chkScanAdd.Checked = true;
                    else
                        chkScanAdd.Checked = false;
                }
                strValue = ShareData.GetWN((ushort)(address + 13));
                cmbSpace.Enabled = true;
                cmbSpace.SelectedIndex = cmbSpace.FindString(strValue);

                cmbBusyLock.Enabled = true;
                strValue = ShareData.GetBCL((ushort)(address + 13));
                cmbBusyLock.SelectedIndex = cmbBusyLock.FindString(strValue);

                cmbScrambleType.Enabled = true;
                strValue = ShareData.GetScrambler((ushort)(address + 14));
                cmbScrambleType.SelectedIndex = cmbScrambleType.FindString(strValue);

                cmbVOX.Enabled = true;
                strValue = ShareData.GetVOX((ushort)(address + 13));
                cmbVOX.SelectedIndex = cmbVOX.FindString(strValue);

                cmbPTTID.Enabled = true;
                strValue = ShareData.GetPTTID((ushort)(address + 12));
                cmbPTTID.SelectedIndex = cmbPTTID.FindString(strValue);

                cmbOption.Enabled = true;
                strValue = ShareData.GetOption((ushort)(address + 12));
                cmbOption.SelectedIndex = cmbOption.FindString(strValue);
            }
            else
            {
                // Empty-channel branch. Every field is blanked and disabled, leaving only the Rx
                // box usable so the user can start the channel by entering a frequency.
                txtCHName.Text = "";
                txtCHName.Enabled = false;
                cmbTxPower.Text = "";
                cmbTxPower.Enabled = false;
                cmbTxPower.SelectedIndex = -1;
                chkScanAdd.Checked = false;
                chkScanAdd.Enabled = false;
                cmbSpace.Text = "";
                cmbSpace.SelectedIndex = -1;
                cmbSpace.Enabled = false;
                cmbBusyLock.Enabled = false;
                cmbBusyLock.SelectedIndex = -1;
                cmbScrambleType.Enabled = false;
                cmbScrambleType.SelectedIndex = -1;
                cmbVOX.Text = "";
                cmbVOX.SelectedIndex = -1;
                cmbVOX.Enabled = false;
                cmbPTTID.Text = "";
                cmbPTTID.SelectedIndex = -1;
                cmbPTTID.Enabled = false;
                cmbOption.Text = "";
                cmbOption.SelectedIndex = -1;
                cmbOption.Enabled = false;
                // Viewing a channel whose Rx reads as empty or out of range rewrites its whole
                // 16-byte record to 0xFF in the shared image, after the change handlers fired by
                // the resets above. The name slot is left alone.
                for (i = 0; i < 16; i++)
                {
                    ShareData.DataList[address + i] = 0xFF;
                }
            }
        }

        /// <summary>
        /// Validates and stores a frequency typed for channel `row`. Column 1 is Rx and column 2 is
        /// Tx. A valid number is formatted to five decimals before it is shown and written. For
        /// example, "145.5" becomes "145.50000".
        /// </summary>
        private void CheckValue(int row, int col, string content)
        {
            int i = 0;
            // An empty Rx means the whole channel is removed. An empty Tx only clears the Tx bytes
            // (4..7) and the Encode bytes (10..11).
            if (string.IsNullOrEmpty(content))
            {
                if (col == 1)
                {
                    //whole line blank
                    ClearRow(row);
                }
                if (col == 2)
                {
                    cmbEncode.Text = "";
                    for (i = 4; i < 8; i++)
                    {
                        ShareData.DataList[16 + (row * 16) + i] = 0xFF;
                    }
                    ShareData.DataList[16 + (row * 16) + 10] = 0xFF;
                    ShareData.DataList[16 + (row * 16) + 11] = 0xFF;

                }
                return;
            }
            string strValue = "";
            // A lone "." is replaced by the band's lowest frequency, formatted to five decimals,
            // after the warning is shown.
            if (content == ".")
            {
                if (ShareData.English)
                    strValue = "Frequency is out of range.";
                else
                    strValue = "频率超出范围！";
                ShowInfo(strValue);
                content = string.Format("{0:F5}", ShareData.BandFreqLow[0]);
            }
            double dValue = 0;
            double fldValue = 0;
            try
            {
                // Text that won't parse falls to 0, so CheckBand rejects it and its fallback value
                // is used instead.
                dValue = double.Parse(content);
            }
            catch
            {
                dValue = 0;
            }
            // CheckBand reports whether the value lies inside a band. When it doesn't, the value
            // returned through fldValue replaces it, after the warning.
            if (!ShareData.CheckBand(dValue, out fldValue))
            {
                //set to default value
                if (ShareData.English)
                    strValue = "Frequency is out of range.";
                else
                    strValue = "频率超出范围！";
                ShowInfo(strValue);
                dValue = fldValue;
            }
            content = string.Format("{0:F5}", dValue);
            if (col == 1)
                txtRxFreq.Text = content;
            if (col == 2)
                txtTxFreq.Text = content;
            if (col == 1)
            {
                // An empty Decode marks a channel that was blank until now, so it gets defaults.
                // These are no tone, high power, scan on, wide, BCL off, scrambler "7", and index
                // 0 for Option, VOX and PTT ID.
                if (cmbDecode.Text == "")
                {
                    //set new value
                    if (ShareData.English)
                    {
                        txtCHName.Text = "";
                        cmbDecode.Text = "None";
                        cmbEncode.Text = "None";
                        cmbTxPower.SelectedIndex = 1;
                        chkScanAdd.Checked = true;
                        cmbSpace.SelectedIndex = 1;
                        cmbBusyLock.SelectedIndex = 0;
                        cmbScrambleType.SelectedIndex = 6;
                        cmbOption.SelectedIndex = 0;
                        cmbVOX.SelectedIndex = 0;
                        cmbPTTID.SelectedIndex = 0;
                    }
                    else
                    {
                        txtCHName.Text = "";
                        cmbDecode.Text = "无";
                        cmbEncode.Text = "无";
                        cmbTxPower.SelectedIndex = 1;
                        chkScanAdd.Checked = true;
                        cmbSpace.SelectedIndex = 1;
                        cmbBusyLock.SelectedIndex = 0;
                        cmbScrambleType.SelectedIndex = 6;
                        cmbOption.SelectedIndex = 0;
                        cmbVOX.SelectedIndex = 0;
                        cmbPTTID.SelectedIndex = 0;

                    }

                    // These raw bytes are written after the combo assignments above, so they
                    // overwrite whatever the change handlers of those combos wrote into offsets 12
                    // to 14. They also set offset 15.
                    ShareData.DataList[16 + (row * 16) + 12] = 0x04;
                    ShareData.DataList[16 + (row * 16) + 13] = 0x00;
                    ShareData.DataList[16 + (row * 16) + 14] = 0x46;
                    ShareData.DataList[16 + (row * 16) + 15] = 0x00;
                }
                // Rx is written at offset 0 of the record.
                ShareData.SetFrequency((ushort)(16 + (row * 16)), content);
                // With no Tx yet, the channel becomes simplex. The controls are enabled and Rx is
                // copied into both the Tx box and offset 4.
                if (txtTxFreq.Text == "")
                {
                    ChangeState(true);
                    txtTxFreq.Text = content;
                    ShareData.SetFrequency((ushort)(16 + (row * 16) + 4), content);
                }
            }
            if (col == 2)
            {
                // A channel given a Tx without any tone shows the "None" text in Encode.
                if (cmbEncode.Text == "")
                {
                    //set new value
                    if (ShareData.English)
                        cmbEncode.Text = "None";
                    else
                        cmbEncode.Text = "无";
                }
                ShareData.SetFrequency((ushort)(16 + (row * 16) + 4), content);
            }
        }

        /// <summary>
        /// Removes channel `row`. It blanks every control except Rx, which is already empty when
        /// this is reached. It sets all 16 record bytes and all 7 name bytes to 0xFF, then disables
        /// the dependent controls.
        /// </summary>
        private void ClearRow(int row)
        {
            int i = 0;
            txtCHName.Text = "";
            txtTxFreq.Text = "";
            cmbDecode.Text = "";
            cmbEncode.Text = "";
            cmbTxPower.Text = "";
            cmbSpace.Text = "";
            cmbBusyLock.Text = "";
            cmbScrambleType.Text = "";
            chkScanAdd.Checked = false;
            cmbPTTID.Text = "";
            cmbVOX.Text = "";
            cmbOption.Text = "";
            for (i = 0; i < 16; i++)
            {
                ShareData.DataList[16 + (row * 16) + i] = 0xFF;
            }
            for (i = 0; i < 7; i++)
            {
                ShareData.DataList[0x8C0 + (row * 7) + i] = 0xFF;
            }
            ChangeState(false);
        }

        /// <summary>
        /// Normalises and stores a typed or selected tone. Column 3 is Decode (bytes 8..9) and
        /// column 4 is Encode (bytes 10..11). The "None" item, or an empty text, sets both bytes to
        /// 0xFF. A value starting with D becomes a D code, and anything else is treated as a
        /// numeric tone.
        /// </summary>
        private void FormatValue(string strValue, int col)
        {
            if (col != 3 && col != 4)
                return;
            if (string.IsNullOrEmpty(strValue))
            {
                if (ShareData.English)
                    strValue = "None";
                else
                    strValue = "无";
            }
            string result = "";
            string strTemp = "";
            int i = 0;
            int temp = 0;
            double dblValue = 0;
            StringBuilder sb = new StringBuilder(30);
            ComboBox cmbDQT = null;
            if (col == 3)
                cmbDQT = cmbDecode;
            if (col == 4)
                cmbDQT = cmbEncode;
            // The comparison ignores case, so typing "none" counts the same as choosing the "None"
            // item.
            result = strValue.ToUpper();
            if (result != cmbDQT.Items[0].ToString().ToUpper())
            {
                // This builds D + three digits + N or I. Missing digits become 0 and a missing
                // suffix becomes N. Digits above 7 become 7, and characters below '0' become 0.
                // For example, "d23" gives "D230N" and "D0891" gives "D077N". Letters in the digit
                // positions sort above '7', so they also become 7.
                if (result.Substring(0, 1) == "D")
                {
                    sb.Append("D");
                    for (i = 1; i <= 4; i++)
                    {
                        if (i > result.Length - 1)
                        {
                            if (i == 4)
                                sb.Append("N");
                            else
                                sb.Append("0");
                        }
                        else
                        {
                            if (i == 4)
                            {
                                if (result.Substring(i, 1) == "I")
                                    sb.Append("I");
                                else
                                    sb.Append("N");
                            }
                            else
                            {
                                if (result.Substring(i, 1)[0] > '7')
                                    sb.Append("7");
                                else if (result.Substring(i, 1)[0] < '0')
                                    sb.Append("0");
                                else
                                    sb.Append(result.Substring(i, 1));
                            }
                        }
                    }
                    // The normalised code is written back to the combo, so the user sees what will
                    // be stored. It is not checked against the list.
                    strTemp = sb.ToString();
                    cmbDQT.Text = strTemp;
                    result = strTemp;
                }
                else
                {
                    try
                    {
                        dblValue = double.Parse(result);
                    }
                    catch
                    {
                        dblValue = 0;
                    }
                    // Text that won't parse, or a value of zero or less, is stored as 67.0.
                    if (dblValue <= 0)
                    {
                        cmbDQT.Text = "67.0";
                        result = "67.0";
                    }
                    else
                    {
                        // The value is clamped to the list's range, 67.0 to 254.1, and then cut to
                        // one decimal without rounding. For example, 88.56 becomes 885 tenths,
                        // which is shown as "88.5", and 300 becomes "254.1". The result is not
                        // snapped to a listed tone.
                        if (dblValue < 67.0)
                            dblValue = 67.0;
                        else if (dblValue > 254.1)
                            dblValue = 254.1;
                        temp = (int)(dblValue * 10);
                        dblValue = temp / 10.0;
                        strTemp = string.Format("{0:F1}", dblValue);
                        cmbDQT.Text = strTemp;
                        result = strTemp;
                    }
                }
                // Unlike CheckValue, this takes its address from currentChannel rather than from a
                // row argument. 0x10 is the same 16-byte base.
                if (col == 3)
                    ShareData.SetDQT((ushort)(0x10 + (currentChannel * 16) + 8), result);
                else
                    ShareData.SetDQT((ushort)(0x10 + (currentChannel * 16) + 10), result);
            }
            else
            {
                //clear 
                if (col == 3)
                {
                    ShareData.DataList[0x10 + (currentChannel * 16) + 8] = 0xFF;
                    ShareData.DataList[0x10 + (currentChannel * 16) + 9] = 0xFF;
                }
                else
                {
                    ShareData.DataList[0x10 + (currentChannel * 16) + 10] = 0xFF;
                    ShareData.DataList[0x10 + (currentChannel * 16) + 11] = 0xFF;
                }

            }
        }

        /// <summary>
        /// When true, this enables every channel field and makes Tx editable. When false, it
        /// disables them and makes Tx read-only. The Rx box is never touched, so a channel can
        /// always be started again from there.
        /// </summary>
        private void ChangeState(bool flag)
        {
            txtCHName.Enabled = flag;
            txtTxFreq.ReadOnly = !flag;
            cmbDecode.Enabled = flag;
            cmbEncode.Enabled = flag;
            cmbTxPower.Enabled = flag;
            cmbSpace.Enabled = flag;
            cmbBusyLock.Enabled = flag;
            cmbScrambleType.Enabled = flag;
            chkScanAdd.Enabled = flag;
            cmbOption.Enabled = flag;
            cmbPTTID.Enabled = flag;
            cmbVOX.Enabled = flag;
        }

        /// <summary>
        /// Shows a modal OK box with a title in the current language. CheckValue waits for it to
        /// close before it substitutes the fallback frequency.
        /// </summary>
        private void ShowInfo(string info)
        {
            if (ShareData.English)
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            else
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }
        #region events

        /// <summary>
        /// The controls only get their captions, lists and channel data here, so the form needs its
        /// CurrentChannel set before it is shown.
        /// </summary>
        private void FormChannelEdit_Load(object sender, EventArgs e)
        {
            LoadLanguage();
        }

        /// <summary>
        /// The form must be an MDI child of a FormMain. With no parent or another parent type, this
        /// cast throws while the form closes.
        /// </summary>
        private void FormChannelEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((FormMain)this.MdiParent).CloseChild(3);
        }

        /// <summary>
        /// This sets Cancel and closes. There is nothing to save, because every edit has already
        /// been written into DataList.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Edits to text boxes are committed by their Leave handlers when focus moves to this
        /// combo, before the index changes. After that, currentChannel switches and the new channel
        /// is loaded.
        /// </summary>
        private void cmbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentChannel = cmbChannel.SelectedIndex;
            LoadConfig();
        }

        //只允许数字和小数点输入
        private void txtRxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This accepts digits, backspace and '.'. Pasted text is not filtered here, but
            // CheckValue still parses and range-checks it.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        //只允许数字和小数点输入
        private void txtTxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rx is checked when focus leaves the box, so tabbing away or clicking elsewhere commits
        /// the value for currentChannel.
        /// </summary>
        private void txtRxFreq_Leave(object sender, EventArgs e)
        {
            CheckValue(currentChannel, 1, txtRxFreq.Text.Trim());
        }

        /// <summary>
        /// Tx is committed the same way. An empty Tx clears the Tx and Encode bytes.
        /// </summary>
        private void txtTxFreq_Leave(object sender, EventArgs e)
        {
            CheckValue(currentChannel, 2, txtTxFreq.Text.Trim());
        }
        /// <summary>
        /// Enter commits without moving focus. CheckValue may run again when the box loses focus.
        /// </summary>
        private void txtRxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CheckValue(currentChannel, 1, txtRxFreq.Text.Trim());
            }
        }

        private void txtTxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CheckValue(currentChannel, 2, txtTxFreq.Text.Trim());
            }
        }

        /// <summary>
        /// Choosing from the list stores the tone at once. The flag is cleared so the later Leave
        /// doesn't store it again.
        /// </summary>
        private void cmbDecode_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormatValue(cmbDecode.Text, 3);
            comboTextChange = false;
        }

        /// <summary>
        /// This is raised only for text typed by the user. It marks the text as needing FormatValue
        /// on Leave or Enter.
        /// </summary>
        private void cmbDecode_TextUpdate(object sender, EventArgs e)
        {
            comboTextChange = true;
        }

        private void cmbEncode_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormatValue(cmbEncode.Text, 4);
            comboTextChange = false;
        }

        private void cmbEncode_TextUpdate(object sender, EventArgs e)
        {
            comboTextChange = true;
        }

        /// <summary>
        /// This writes the displayed power text at offset 12. During the blank-channel reset in
        /// LoadConfig the text is empty, and the 0xFF fill that follows overwrites it.
        /// </summary>
        private void cmbTxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.SetPower((ushort)(16 + (currentChannel * 16) + 12), cmbTxPower.Text);
        }

        /// <summary>
        /// This writes the width text at offset 13. BCL and VOX write to the same offset through
        /// their own setters.
        /// </summary>
        private void cmbSpace_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.SetWN((ushort)(16 + (currentChannel * 16) + 13), cmbSpace.Text);
        }

        private void cmbBusyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.SetBCL((ushort)(16 + (currentChannel * 16) + 13), cmbBusyLock.Text);
        }

        /// <summary>
        /// This writes the scrambler group text ("1".."8") at offset 14, the offset scan add also
        /// uses.
        /// </summary>
        private void cmbScrambleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.SetScrambler((ushort)(16 + (currentChannel * 16) + 14), cmbScrambleType.Text);
        }

        /// <summary>
        /// The scan flag is written as a language-specific word, the same words LoadConfig compares
        /// against when it reads the flag back.
        /// </summary>
        private void chkScanAdd_CheckedChanged(object sender, EventArgs e)
        {
            string strValue = "";
            if (ShareData.English)
            {
                if (chkScanAdd.Checked)
                    strValue = "Add";
                else
                    strValue = "Delete";
            }
            else
            {
                if (chkScanAdd.Checked)
                    strValue = "添加";
                else
                    strValue = "删除";
            }
            ShareData.SetScan((ushort)(16 + (currentChannel * 16) + 14), strValue);
        }

        /// <summary>
        /// Typed tone text is only stored when focus leaves after a keystroke edit. Leaving after a
        /// list pick does nothing, because SelectedIndexChanged already stored it.
        /// </summary>
        private void cmbDecode_Leave(object sender, EventArgs e)
        {
            if (comboTextChange)
            {
                FormatValue(cmbDecode.Text, 3);
                comboTextChange = false;
            }
        }

        private void cmbEncode_Leave(object sender, EventArgs e)
        {
            if (comboTextChange)
            {
                FormatValue(cmbEncode.Text, 4);
                comboTextChange = false;
            }
        }

        private void cmbDecode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == 'D' || e.KeyChar == 'N' || e.KeyChar == 'I' || e.KeyChar == 'd' || e.KeyChar == 'n' || e.KeyChar == 'i')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void cmbEncode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == 'D' || e.KeyChar == 'N' || e.KeyChar == 'I' || e.KeyChar == 'd' || e.KeyChar == 'n' || e.KeyChar == 'i')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter stores the typed tone at once and clears the flag, so the Leave that follows does
        /// not format it a second time.
        /// </summary>
        private void cmbDecode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FormatValue(cmbDecode.Text, 3);
                comboTextChange = false;
            }
        }

        private void cmbEncode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FormatValue(cmbEncode.Text, 4);
                comboTextChange = false;
            }
        }

        /// <summary>
        /// This reloads on every activation, including the first one after Load. Setting the combo
        /// indexes there again writes the same values back through the change handlers.
        /// </summary>
        private void FormChannelEdit_Activated(object sender, EventArgs e)
        {
            LoadConfig();
        }

        /// <summary>
        /// PTT ID, Option and TX power all write to offset 12, each through its own setter.
        /// </summary>
        private void cmbPTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.SetPTTID((ushort)(16 + (currentChannel * 16) + 12), cmbPTTID.Text);
        }

        private void cmbOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.SetOption((ushort)(16 + (currentChannel * 16) + 12), cmbOption.Text);
        }

        private void cmbVOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.SetVOX((ushort)(16 + (currentChannel * 16) + 13), cmbVOX.Text);
        }

        /// <summary>
        /// Backspace always passes. Letters, digits, space and '-' are allowed, and any other key
        /// is dropped. Lowercase letters are turned into uppercase by subtracting 32, so 'a' (97)
        /// becomes 'A' (65).
        /// </summary>
        private void txtCHName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b')
                return;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar == ' ') || (e.KeyChar == '-'))
            {
                if ((e.KeyChar >= 'a' && e.KeyChar <= 'z'))
                    e.KeyChar = (char)(e.KeyChar - 32);
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The name is written when focus leaves the box. The box allows at most 6 characters, and
        /// its slot starts at 0x8C0 + channel*7.
        /// </summary>
        private void txtCHName_Leave(object sender, EventArgs e)
        {
            ShareData.SetCHName((ushort)(0x8C0 + (currentChannel * 7)), txtCHName.Text);
        }
        #endregion
    }
}
