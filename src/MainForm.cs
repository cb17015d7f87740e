/*
 * Holds one radio configuration in public static tables and lists and lets the user edit it:
 * contacts, text messages, system settings, and zones with their channels. The constructor builds
 * a default configuration with dataInit, shows it with updateFormData and then adds zone 1. After
 * a successful read through ProgramForm, the display is rebuilt the same way; writing stamps the
 * date and opens ProgramForm in write mode. The contact and message grids stay row-aligned with
 * dtLinkman and dt_SMS: KeyPress handlers limit what can be typed, and CellLeave handlers, gated
 * by a shared editing flag, check and store each edit. Zones live in parallel lists indexed by
 * zone and mirrored by nodes under the tree's 信道信息 node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{      
    public partial class MainForm : Form
    {
        #region -公有数据-
        /// <summary>
        /// 区域数目上限 数目页为每个区域带一个信道数目 共8个
        /// </summary>
        public const int ZONE_SIZE = 8;
        /// <summary>
        /// 联系人数目上限 16包 每包8个
        /// </summary>
        public const int LINKMAN_SIZE = 128;
        /// <summary>
        /// 短信数目上限 5包 每包4条
        /// </summary>
        public const int SMS_SIZE = 20;
        /// <summary>
        /// 一次读写的进度步数: 握手之后每个请求一步
        /// (机型1 + 基础配置2 + 区域32 + 联系人16 + 接收组32 + 短信5 + 扫描列表8 + 读写确认1)
        /// </summary>
        public const int PROGRESS_MAX = 97;
        /// <summary>
        /// 本软件支持的机型
        /// </summary>
        public const string DEVICE_TYPE = "DMR-01";

        /// <summary>
        /// 通信端口 没有端口时为"无"
        /// </summary>
        public static string comPort = "无";
        /// <summary>
        /// 是否运行在mono上
        /// </summary>
        public static readonly bool isMono = Type.GetType("Mono.Runtime") != null;
        /// <summary>
        /// Device identity, one row created by dataInit; the code here reads and writes only
        /// Rows[0].
        /// </summary>
        public static DataTable dtDeviceInfo;
        /// <summary>
        /// One row of system settings: each combo-box setting holds the selected item's index,
        /// LocalID holds a digit string and FreqDisplay holds a bool.
        /// </summary>
        public static DataTable dtBaseConfigInfo;
        /// <summary>
        /// Contacts, row-aligned with dataGridView1; comboBox_TxLinkman lists the same aliases one
        /// place later, because item 0 there is the "none" entry, so contact row r is combo item r
        /// + 1.
        /// </summary>
        public static DataTable dtLinkman;
        /// <summary>
        /// Message texts, kept row-aligned with dataGridView2 by the add, insert and delete
        /// handlers, which change both at the same index.
        /// </summary>
        public static DataTable dt_SMS;
        /// <summary>
        /// Number of zones. zoneAdd and zoneDelete change it together with listZoneName, and once
        /// the first zone exists they keep it within 1..ZONE_SIZE.
        /// </summary>
        public static int zoneNum;
        /// <summary>
        /// Channel count per zone, with ZONE_SIZE slots. Slots past the last zone hold 0, and
        /// zoneDelete shifts the later counts down one slot.
        /// </summary>
        public static int[] channelNum;
        /// <summary>
        /// listZoneName, listChannelName and listChannelInfo are parallel: entry i in each belongs
        /// to the zone shown as the i-th child of the tree's 信道信息 node.
        /// </summary>
        public static List<string> listZoneName;
        public static List<List<string>> listChannelName;
        /// <summary>
        /// One table per zone and one row per channel, in the column order set by
        /// listChannelInfoDataTableAdd.
        /// </summary>
        public static List<DataTable> listChannelInfo;
        public static List<string> listRxGroupListName;
        /// <summary>
        /// Members of each receive group are stored as group-call IDs, not as contact rows;
        /// changing a group-call contact's ID in the contact grid rewrites the matching entries
        /// here.
        /// </summary>
        public static List<List<int>> listRxGroupListMember;
        public static List<string> listScanListName;
        /// <summary>
        /// For each scan list, a table of (Zone, Channel) index pairs. zoneDelete drops the pairs
        /// of a deleted zone and renumbers pairs in higher zones.
        /// </summary>
        public static List<DataTable> listScanListMember;
        public static int linkmanNum;
        public static int rxGroupListNum;
        public static int SMS_Num;
        public static int scanListNum;

        /// <summary>
        /// Targets for zonePosition: the first zone, one zone back, one zone forward, or the last
        /// zone.
        /// </summary>
        private enum positionSet { First, Up, Down, Last }
        /// <summary>
        /// 当前单元格的编辑控件 在EditingControlShowing中获得
        /// </summary>
        private TextBox textBoxControl;
        /// <summary>
        /// Editing combo box of the contact grid's call-type column; CellLeave reads its text for
        /// column 1.
        /// </summary>
        private ComboBox comboBoxControl;
        /// <summary>
        /// Set when an editing control is shown and cleared by the first CellLeave that follows, so
        /// leaving a cell that was never edited runs no checks. Both grids share this flag.
        /// </summary>
        private bool cellEditingFlag = false;
        /// <summary>
        /// Zone and channel indices of the entry shown in dataGridView_ChannelInfo and in the zone
        /// and channel name text boxes.
        /// </summary>
        private int currentZone = 0;
        private int currentChannel = 0;

        public MainForm()
        {
            // Creates the designer controls that the Mono hooks, the port list and the data
            // display below all use.
            InitializeComponent();

            // Mono commits an edited cell before it raises CellLeave, where .NET raises CellLeave
            // first. There the contact rules run from CellValidating, while the cell still holds
            // its old value, and the cell keeps the editor's text, which the rules may put back.
            // Mono raises CellLeave only when the current cell moves, so a message is stored when
            // its edit ends.
            if (isMono)
            {
                // The CellLeave handler reads only the column and row, so new event args are built
                // from those of the validating event.
                dataGridView1.CellValidating += (sender, e) => dataGridView1_CellLeave(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                // Column 1 is the call-type combo box and the other columns are text, so the
                // matching editor's text, which the contact rules may have reset, becomes the cell
                // value.
                dataGridView1.CellEndEdit += (sender, e) => dataGridView1[e.ColumnIndex, e.RowIndex].Value = (e.ColumnIndex == 1) ? comboBoxControl.Text : textBoxControl.Text;
                dataGridView2.CellEndEdit += dataGridView2_CellLeave;
            }

            // Fills the box with the serial port names the system reports; if there are none, only
            // the placeholder is added, which is the same text comPort starts with.
            comboBox_ComPort.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_ComPort.Items.Count == 0)
            {
                comboBox_ComPort.Items.Add("无");
            }
            // Selecting the first entry gives the port box a value at start; with no ports, that
            // value is the placeholder.
            comboBox_ComPort.SelectedIndex = 0;

            // Order matters here. dataInit creates the tables, updateFormData builds the tree with
            // its 信道信息 node, and zoneAdd looks for that node to add zone 1 with channel 1. Called
            // earlier, zoneAdd would find no node and add nothing.
            dataInit();
            updateFormData();
            //新建区域1 信道1
            zoneAdd();
        }

        /// <summary>
        /// 读频时更换机型和频率范围 机型不支持或频率范围不存在时返回false
        /// </summary>
        public static bool deviceInfoChange(string deviceType, byte freqRangeIndex)
        {
            // Only this model is accepted, and any range index above 3 is rejected, so indexes 0
            // through 3 pass; on false the device row is left unchanged.
            if (deviceType != DEVICE_TYPE || freqRangeIndex > 3)
            {
                return false;
            }
            dtDeviceInfo.Rows[0]["DeviceType"] = deviceType;
            dtDeviceInfo.Rows[0]["FreqRangeIndex"] = freqRangeIndex;
            return true;
        }

        public static void listChannelInfoDataTableAdd()
        {
            // Each zone gets its own table; listChannelInfoInit fills the columns by position in
            // the order defined here.
            DataTable dt = new DataTable();
            DataColumnCollection columns = dt.Columns;
            DataColumn[] dcs = new DataColumn[]{
            new DataColumn("RxFreq",typeof(string)),
            new DataColumn("TxFreq",typeof(string)),
            new DataColumn("WorkMode",typeof(int)),
            new DataColumn("PowerLevel",typeof(int)),
            new DataColumn("TxLimit",typeof(int)),
            new DataColumn("Rx_CC",typeof(int)),
            new DataColumn("Tx_CC",typeof(int)),
            new DataColumn("TxLinkman",typeof(int)),
            new DataColumn("RxGroupList",typeof(int)),
            new DataColumn("VoiceEncryptEnable",typeof(bool)),
            new DataColumn("VoiceEncrypt",typeof(string)),
            new DataColumn("SlotSelect",typeof(int)),
            new DataColumn("TDMA",typeof(bool)),
            new DataColumn("RxSubType",typeof(int)),
            new DataColumn("Rx_CTCSS",typeof(string)),
            new DataColumn("Rx_DCS",typeof(string)),
            new DataColumn("TxSubType",typeof(int)),
            new DataColumn("Tx_CTCSS",typeof(string)),
            new DataColumn("Tx_DCS",typeof(string)),
            new DataColumn("BandWidth",typeof(int)),
            new DataColumn("Compand",typeof(bool)),
            new DataColumn("Emphasize",typeof(bool)),
            new DataColumn("OnlyRx",typeof(bool)),
            };

            columns.AddRange(dcs);

            // Appends the table, so its list index is the next zone index; zoneAdd calls this
            // right after adding the zone name, which keeps the lists aligned.
            MainForm.listChannelInfo.Add(dt);
        }
        #endregion

        #region -数据初始化及显示-
        /// <summary>
        /// 新建配置: 全呼、组呼、个呼各一个联系人 一条短信 一个接收组 一个扫描列表 系统参数为0
        /// 区域由zoneAdd建立
        /// </summary>
        private void dataInit()
        {
            // Builds a fresh default configuration, replacing every static table and list it
            // assigns.
            dtDeviceInfo = new DataTable();
            dtDeviceInfo.Columns.AddRange(new DataColumn[]{
                new DataColumn("DeviceType"),
                new DataColumn("FreqRangeIndex",typeof(int)),
                new DataColumn("SoftwareVersion"),
                new DataColumn("LastProgramDate"),
                new DataColumn("ProgramPassword"),
                new DataColumn("ChangePasswordEn",typeof(bool)),
                new DataColumn("ChangePassword"),
            });
            // The single device row: the supported model, range index 0, empty text fields, and
            // password change off.
            dtDeviceInfo.Rows.Add(DEVICE_TYPE, 0, "", "", "", false, "");

            //系统参数 下拉框保存选项序号
            dtBaseConfigInfo = new DataTable();
            // These 26 settings are stored as combo-box indexes, and each one defaults to 0
            // through DefaultValue.
            foreach (string name in new string[] { "NoiseLevel", "SavePowerMode", "TOT", "VoxLevel", "VoxDelayTime",
                "OpenAlertTone", "LowBatAlertTone", "KeyAlertTone", "DigitCallAlertTone", "SMS_AlertTone", "Voicebroadcast",
                "LongPressTime", "PF1_ShortPress", "PF1_LongPress", "PF2_ShortPress", "PF2_LongPress",
                "P1_ShortPress", "P1_LongPress", "P2_ShortPress", "P2_LongPress", "LanguageDisplay",
                "BacklightLevel", "BacklightTime", "LockKeyTime", "RemoteMoniTime", "ScanListSelect" })
            {
                dtBaseConfigInfo.Columns.Add(name, typeof(int)).DefaultValue = 0;
            }
            dtBaseConfigInfo.Columns.Add("LocalID").DefaultValue = "1";
            dtBaseConfigInfo.Columns.Add("FreqDisplay", typeof(bool)).DefaultValue = false;
            // NewRow takes the column defaults, so the single row starts as all zeros, with
            // LocalID "1" and FreqDisplay false.
            dtBaseConfigInfo.Rows.Add(dtBaseConfigInfo.NewRow());

            dtLinkman = new DataTable();
            dtLinkman.Columns.AddRange(new DataColumn[] { new DataColumn("Alias"), new DataColumn("CallType"), new DataColumn("CallID") });
            // The all-call contact uses 16777215, the ID that the call-type rule in
            // dataGridView1_CellLeave forces for 全呼; updateFormData makes its ID cell read-only.
            dtLinkman.Rows.Add("全呼", "全呼", "16777215");
            dtLinkman.Rows.Add("组呼1", "组呼", "1");
            dtLinkman.Rows.Add("个呼1", "个呼", "1");

            dt_SMS = new DataTable();
            dt_SMS.Columns.Add("SMS");
            dt_SMS.Rows.Add("Hello!");

            listRxGroupListName = new List<string> { "接收组1" };
            // Receive group 1 holds ID 1, which is the ID of the default group-call contact 组呼1.
            listRxGroupListMember = new List<List<int>> { new List<int> { 1 } };

            DataTable dt = new DataTable();
            dt.Columns.Add("Zone", typeof(int));
            dt.Columns.Add("Channel", typeof(int));
            // Scan list 1 starts with zone 0, channel 0, which is the channel that the
            // constructor's zoneAdd call creates.
            dt.Rows.Add(0, 0);
            listScanListName = new List<string> { "扫描列表1" };
            listScanListMember = new List<DataTable> { dt };

            zoneNum = 0;
            // All zone data start empty; zoneAdd fills them.
            channelNum = new int[ZONE_SIZE];
            listZoneName = new List<string>();
            listChannelName = new List<List<string>>();
            listChannelInfo = new List<DataTable>();
        }

        /// <summary>
        /// 用数据刷新各页 启动时和读频之后调用
        /// </summary>
        private void updateFormData()
        {
            //区域信道树
            treeView1.Nodes.Clear();
            // Tree layout: the model name as root, one 信道信息 node below it, then one node per zone
            // holding its channel names. zoneAdd, zoneDelete and channelAdd find the zones through
            // this node.
            TreeNode node = treeView1.Nodes.Add(DEVICE_TYPE).Nodes.Add("信道信息");
            for (int i = 0; i < zoneNum; i++)
            {
                TreeNode zoneNode = node.Nodes.Add(listZoneName[i]);
                foreach (string channelName in listChannelName[i])
                {
                    zoneNode.Nodes.Add(channelName);
                }
            }
            treeView1.ExpandAll();

            //通讯录 发射联系人第一项为"无"
            dataGridView1.Rows.Clear();
            comboBox_TxLinkman.Items.Clear();
            // Item 0 is the "none" choice, so a channel's TxLinkman value 0 means no contact and a
            // value n means contact row n - 1.
            comboBox_TxLinkman.Items.Add("无");
            foreach (DataRow row in dtLinkman.Rows)
            {
                int rowIndex = dataGridView1.Rows.Add(row.ItemArray);
                // The all-call ID is fixed, so its ID cell cannot be edited.
                dataGridView1.Rows[rowIndex].Cells[2].ReadOnly = (row[1].ToString() == "全呼");
                comboBox_TxLinkman.Items.Add(row[0]);
            }

            //短信
            dataGridView2.Rows.Clear();
            foreach (DataRow row in dt_SMS.Rows)
            {
                dataGridView2.Rows.Add(row.ItemArray);
            }

            //系统参数 下拉框名称为"comboBox_"加列名
            foreach (DataColumn column in dtBaseConfigInfo.Columns)
            {
                // Looks for a combo box named after the column anywhere on the form; a column with
                // no such control gets an empty array and sets nothing. The stored index must be
                // within that combo's item count.
                foreach (Control control in Controls.Find("comboBox_" + column.ColumnName, true))
                {
                    ((ComboBox)control).SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0][column]);
                }
            }
            // LocalID and FreqDisplay are shown through their own text box and check box.
            textBox_LocalID.Text = dtBaseConfigInfo.Rows[0]["LocalID"].ToString();
            checkBox_FreqDisplay.Checked = Convert.ToBoolean(dtBaseConfigInfo.Rows[0]["FreqDisplay"]);
        }

        /// <summary>
        /// 通讯录表中某一列是否已有该字符串
        /// </summary>
        private bool stringCompare(DataGridView dataGridView, int column, string value)
        {
            // Checks every row, including the one being edited. CellLeave calls this only when the
            // typed text differs from that row's current value, so the row cannot match itself.
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                if (Convert.ToString(row.Cells[column].Value) == value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 名称列表中是否已有该名称
        /// </summary>
        private bool stringCompare(List<string> list, string value)
        {
            // Exact, case-sensitive match; zoneAdd and channelAdd use it to skip default names
            // already in use.
            return list.Contains(value);
        }

        /// <summary>
        /// 通讯录表中是否已有该呼叫类型和该ID的一行
        /// </summary>
        private bool ID_Compare(DataGridView dataGridView, string callType, int id)
        {
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Both call type and ID must match, with the ID compared as text, so the same
                // number under another call type is allowed: the defaults have 组呼 1 and 个呼 1 side
                // by side.
                if (Convert.ToString(row.Cells[1].Value) == callType && Convert.ToString(row.Cells[2].Value) == id.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 新信道的默认参数 格式与读频所得相同
        /// </summary>
        private void listChannelInfoInit(int zone, int channel)
        {
            // ItemArray assigns by position, 23 values for the 23 columns. The row must already
            // exist at this index, which is why zoneAdd and channelAdd add an empty row first.
            listChannelInfo[zone].Rows[channel].ItemArray = new object[] {
                "438.50000", "438.50000",       //RxFreq TxFreq
                0, 0, 0, 0, 0,                  //WorkMode PowerLevel TxLimit Rx_CC Tx_CC
                0, 0,                           //TxLinkman RxGroupList
                false, "0", 0, false,           //VoiceEncryptEnable VoiceEncrypt SlotSelect TDMA
                0, "63.0", "017",               //RxSubType(无亚音) Rx_CTCSS Rx_DCS
                0, "63.0", "017",               //TxSubType(无亚音) Tx_CTCSS Tx_DCS
                0, false, false, false };       //BandWidth Compand Emphasize OnlyRx
        }

        /// <summary>
        /// 显示信道参数(只读)及其发射联系人
        /// </summary>
        private void getListChannelInfo(int zone, int channel)
        {
            // Binds the grid to the whole zone table, then moves the current cell to the channel's
            // row in column 0.
            dataGridView_ChannelInfo.DataSource = listChannelInfo[zone];
            dataGridView_ChannelInfo.CurrentCell = dataGridView_ChannelInfo[0, channel];
            // TxLinkman is used directly as the combo index, where 0 is "none", so it must be
            // below the item count, which is the number of contacts plus one.
            comboBox_TxLinkman.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLinkman"]);
        }
        #endregion

        #region -读写频-
        /// <summary>
        /// 选择通信端口
        /// </summary>
        private void comboBox_ComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text of the chosen port, or the placeholder when no port was listed.
            comPort = comboBox_ComPort.Text;
        }

        /// <summary>
        /// 读频 成功后各页显示读到的数据
        /// </summary>
        private void button_Read_Click(object sender, EventArgs e)
        {
            // false opens the dialog for reading; the using block disposes it once it closes.
            using (ProgramForm programForm = new ProgramForm(false))
            {
                if (programForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Only on OK are the static data redrawn and the first zone shown with its
                    // first channel, which needs at least one zone to exist.
                    updateFormData();
                    zonePosition(positionSet.First);
                }
            }
        }

        /// <summary>
        /// 写频 写频确认块带上写频日期
        /// </summary>
        private void button_Write_Click(object sender, EventArgs e)
        {
            // Stamped before the dialog opens, so the device row carries the current date in
            // yyyy-MM-dd form when it is written.
            dtDeviceInfo.Rows[0]["LastProgramDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            using (ProgramForm programForm = new ProgramForm(true))
            {
                // true opens the dialog for writing; its result is not checked.
                programForm.ShowDialog(this);
            }
        }
        #endregion

        #region -私有代码-
        #region 通讯录
        /// <summary>
        /// 通讯录表 获得当前单元格控件的句柄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text and combo editing controls derive from TextBox and ComboBox, so the
            // base type's name decides which field receives the control.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                textBoxControl = (TextBox)e.Control;//获得当前文本框的句柄
                // The grid reuses the same editing control from cell to cell, so the handler is
                // removed first to keep a single subscription.
                e.Control.KeyPress -= new KeyPressEventHandler(dataGridView1_CellKeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(dataGridView1_CellKeyPress);//每次都添加键盘事件
            }
            else if (e.Control.GetType().BaseType.Name == "ComboBox")
            {
                comboBoxControl = (ComboBox)e.Control;//获得当前下拉框的句柄
            }
            // Marks that an edit began, so the next CellLeave runs the checks.
            cellEditingFlag = true;
        }


        /// <summary>
        /// 通讯录表 单元格校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellKeyPress(object sender, KeyPressEventArgs e)
        {
            //别名
            if (dataGridView1.CurrentCell.ColumnIndex == 0)
            {
                // Alias length is counted in GBK bytes: a Chinese character counts 2 and ASCII
                // counts 1. The text is checked before the key is applied. At exactly 8 bytes a
                // 2-byte character is refused unless some text is selected to be replaced; for
                // example, "abcdefgh" refuses 中 but still takes "i".
                if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) == 8)
                {
                    //输入按键是汉字
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) >= 9)
                {
                    //退格键
                    if (e.KeyChar != 8)
                    {
                        //输入按键是汉字
                        if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                        {
                            // At 9 bytes or more only backspace passes freely. A 2-byte key needs
                            // a selection of at least 2 bytes and a 1-byte key a selection of at
                            // least 1 byte, so that the replaced text makes room.
                            if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 2)
                            {
                                e.Handled = true;
                            }
                        }
                        else
                        //输入按键不是汉字
                        if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1)
                        {
                            if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            else
            //呼叫名称
            if (dataGridView1.CurrentCell.ColumnIndex == 1)
            {
            }
            //通话ID
            else if (dataGridView1.CurrentCell.ColumnIndex == 2)
            {
                //只能输入数字和退格键
                if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '\b')))
                {
                    // Anything other than 0-9 and backspace is refused.
                    e.Handled = true;
                }
                //输入数据大于8位
                if ((textBoxControl.Text.Length >= 8) && (e.KeyChar != 8))
                {
                    //已选择文本为空
                    if (textBoxControl.SelectedText == "")
                    {
                        // With 8 digits and no selection, another digit is refused; with a
                        // selection, the typed digit replaces the selected ones.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 通讯录单元格离开时调用该函数 用于判断数据是否合法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs once per edit: the flag set in EditingControlShowing is used up here, so a
            // later leave from an unedited cell returns at once.
            if (cellEditingFlag == false) return;else cellEditingFlag = false;
            //别名
            if (e.ColumnIndex == 0)
            {
                // At this point the editor holds the typed text while the cell still holds the old
                // value; the comparison below relies on that difference.
                if (textBoxControl == null) return;
                //其值被修改
                if (textBoxControl.Text != Convert.ToString(dataGridView1.CurrentCell.Value))
                {
                    if (!stringCompare(dataGridView1, 0,textBoxControl.Text))
                    {
                        // A new, unique alias is stored in the contact table and in the
                        // transmit-contact list, whose item sits one past the row because item 0
                        // is "none".
                        dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;
                        comboBox_TxLinkman.Items[e.RowIndex + 1] = dtLinkman.Rows[e.RowIndex][e.ColumnIndex];
                    }
                    else
                    {
                        // Putting the old alias back into the editor makes the value the grid
                        // commits afterwards the old one.
                        textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                        MessageBox.Show("别名已存在!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        
                    }
                }
            }
            //呼叫名称
            else if (e.ColumnIndex == 1)
            {
                if (comboBoxControl == null) return;
                //其值被修改
                if (comboBoxControl.Text != Convert.ToString(dataGridView1.CurrentCell.Value))
                {
                    //呼叫名称为全呼
                    if (comboBoxControl.Text == "全呼")
                    {
                        //之前选择全呼 再次选择全呼 弹出错误提示对话框
                        if (ID_Compare(dataGridView1,comboBoxControl.Text, 16777215))
                        {
                            comboBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                            MessageBox.Show("只能选择一个\"全呼\"!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            
                        }
                        else
                        {
                            //全呼ID只有一个  与 16777215
                            dataGridView1.Rows[e.RowIndex].Cells[2].Value = "16777215";
                            dataGridView1.Rows[e.RowIndex].Cells[2].ReadOnly=true;

                            dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                            dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                        }
                    }
                    else
                    {
                        //第二列全呼在线改变
                        if (Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[2].Value) == 16777215)
                        {
                            int i = 1;
                            for (int j = 1; j <=LINKMAN_SIZE; j++)
                            {
                                i = j;
                                if (!ID_Compare(dataGridView1,comboBoxControl.Text,i))
                                {
                                    break;
                                }
                            }
                            //更改Id
                            dataGridView1.Rows[e.RowIndex].Cells[2].Value = i.ToString();
                            // The new ID can be edited again.
                            dataGridView1.Rows[e.RowIndex].Cells[2].ReadOnly = false;
                            //更改dt
                            dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                            dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;

                        }
                        else
                        {
                            // The row keeps its ID unless the new call type already uses it. For
                            // example, changing 个呼 with ID 1 to 组呼 while 组呼1 holds 1 moves this
                            // row to the lowest free group-call ID and shows a message.
                            if ((ID_Compare(dataGridView1, comboBoxControl.Text, Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[2].Value))))
                            {
                                int i = 1;
                                for (int j = 1; j <= LINKMAN_SIZE; j++)
                                {
                                    i = j;
                                    if (!ID_Compare(dataGridView1, comboBoxControl.Text, i))
                                    {
                                        break;
                                    }
                                }

                                dataGridView1.Rows[e.RowIndex].Cells[2].Value = i.ToString();
                                dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                               
                                MessageBox.Show("ID已存在!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // The ID is unique under the new type, so only the call type
                                // changes.
                                dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                            }
                            
                        }
                        
                    }
                }
            }
            //通话ID
            else if (e.ColumnIndex == 2)
            {
                if (textBoxControl == null) return;
                // An empty entry puts back the old ID and stops before any conversion is
                // attempted.
                if (textBoxControl.Text == "")
                {
                    textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                    MessageBox.Show("请输入1~16776415之间的整数！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                    return;
                }

                // KeyPress allows the digits 0-9 only and at most 8 of them, so Convert.ToInt32
                // here gets a numeric string of up to 8 digits, which is within int range.
                if ((Convert.ToInt32(textBoxControl.Text) < 1) || (Convert.ToInt32(textBoxControl.Text) > 16776415))
                {
                    // Out of the range 1..16776415: the old ID is restored, just as for an empty
                    // entry.
                    textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                    MessageBox.Show("请输入1~16776415之间的整数！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                    return;
                }


                //其值被修改
                if (textBoxControl.Text != Convert.ToString(dataGridView1.CurrentCell.Value))
                {
                    // Uniqueness is per call type, checked over all rows. The cell still holds the
                    // old ID, and this branch runs only when the typed text differs from it, so
                    // the row cannot collide with itself.
                    if (!ID_Compare(dataGridView1, dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString(), Convert.ToInt32(textBoxControl.Text)))
                    {
                       
                        dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;
                        //修改对应的组成员表中的通话ID
                        if(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString()=="组呼")
                        { 
                           // Receive groups list group-call IDs, and the cell still holds the old
                           // ID here, so each group has that ID replaced by the new one. Only the
                           // first match in each group changes; for example, going from 1 to 5
                           // turns [1, 3] into [5, 3].
                           for(int i=0;i<listRxGroupListMember.Count;i++)
                            {
                                for(int j=0;j<listRxGroupListMember[i].Count;j++)
                                {
                                    if(listRxGroupListMember[i][j]== Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[2].Value))
                                    {
                                        listRxGroupListMember[i][j] = Convert.ToInt32(textBoxControl.Text);
                                        break;
                                    }
                                }
                            }
                        
                        }
                       
                    }
                    else
                    {
                        //textBoxControl.Text为之前的值
                        textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                        MessageBox.Show("ID已存在!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        
                    }
                }
            }
        }

        #endregion

        #region 短信
        /// <summary>
        /// 短信选项表 行标题及行自动调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The row's header area, less 4 pixels on the right, so that the 1-based row number
            // drawn right-aligned stays clear of the header edge.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView2.RowHeadersWidth - 4, e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView2.RowHeadersDefaultCellStyle.Font, rectangle, dataGridView2.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 点击添加按钮 在末尾添加一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SMS_Add_Click(object sender, EventArgs e)
        {
            // At SMS_SIZE rows the click does nothing.
            if (dataGridView2.Rows.Count >= SMS_SIZE) { }
            else
            {
                // The new row goes at the end of the grid and at the same position in dt_SMS,
                // keeping the two aligned.
                int rowSelected = dataGridView2.Rows.Add();//插入一行
                dataGridView2.Rows[rowSelected].Cells[0].Value = "Hello!";//默认数据
                dataGridView2.CurrentCell = dataGridView2[0, rowSelected];//设置为焦点

                dt_SMS.Rows.Add(dataGridView2.Rows[rowSelected].Cells[0].Value);
            
            }
        }

        /// <summary>
        /// 点击插入按钮 在之前插一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SMS_Insert_Click(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count >= SMS_SIZE) { }
            else
            {
                // The new row goes before the current row, at the same index in both the grid and
                // dt_SMS; for example, with row 2 current, the new message becomes row 2 and the
                // old one moves to row 3.
                int rowSelected = dataGridView2.CurrentRow.Index;
                dataGridView2.Rows.Insert(rowSelected, new DataGridViewRow());
                dataGridView2.Rows[rowSelected].Cells[0].Value = "Hello!";
                dataGridView2.CurrentCell = dataGridView2[0, rowSelected];

                DataRow row = dt_SMS.NewRow();
                // InsertAt places an empty row at that index, and its text is then copied from the
                // grid.
                dt_SMS.Rows.InsertAt(row, rowSelected);
                dt_SMS.Rows[rowSelected][0] = dataGridView2.Rows[rowSelected].Cells[0].Value;
              

            }
        }

        /// <summary>
        /// 点击删除按钮 删除选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SMS_Delete_Click(object sender, EventArgs e)
        {
            // At least one row is kept: with a single row the click does nothing.
            if (dataGridView2.Rows.Count > 1)//保留一行
            {
                int rowSelected = dataGridView2.CurrentRow.Index;
                if (rowSelected != -1)
                {
                    // The same index is removed from the grid and from the table.
                    dataGridView2.Rows.RemoveAt(rowSelected);
                    dt_SMS.Rows.RemoveAt(rowSelected);
                }
            }
        }

        /// <summary>
        /// 短信表 获得当前单元格控件的句柄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                textBoxControl = (TextBox)e.Control;//获得当前文本框的句柄
                // The grid reuses its editing control, so the KeyPress handler is taken off before
                // it is attached again, and it stays attached once.
                e.Control.KeyPress -= new KeyPressEventHandler(dataGridView2_CellKeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(dataGridView2_CellKeyPress);//每次都添加键盘事件 单元格鼠标事件

            }
            // This flag is shared with the contact grid, and dataGridView2_CellLeave uses it up.
            cellEditingFlag = true;
        }

        /// <summary>
        /// 短信表 单元格校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_CellKeyPress(object sender, KeyPressEventArgs e)
        {
            //短信内容
            if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) == 38)
            {
                //输入按键是汉字
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                {
                    // Same rule as the alias column, with a 38/39-byte limit. At 38 bytes a 2-byte
                    // character needs a selection; at 39 or more only backspace, or a key typed
                    // over enough selected bytes, passes.
                    if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                    {
                        e.Handled = true;
                    }
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) >= 39)
            {
                //退格键
                if (e.KeyChar != 8)
                {
                    //输入按键是汉字
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 2)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    //输入按键不是汉字
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                        {
                            e.Handled = true;
                        }
                    }

                }
            }

        }

        /// <summary>
        /// 短信表 单元格离开时调用该函数 用于判断数据是否合法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Uses up the editing flag set by dataGridView2_EditingControlShowing, so only a real
            // edit is stored.
            if (cellEditingFlag == false) return; else cellEditingFlag = false;
            //短信内容
            if (textBoxControl == null) return;
            // The message text is stored as typed; its length is bounded only by the KeyPress
            // rule.
            dt_SMS.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;

        }
        #endregion

        #region 系统参数设置
        /// <summary>
        /// 降噪功能选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_NoiseLevel_Leave(object sender, EventArgs e)
        {
            // Each settings handler copies the selected index into the matching column when its
            // box loses focus, and updateFormData sets the box back from that index.
            dtBaseConfigInfo.Rows[0]["NoiseLevel"]=comboBox_NoiseLevel.SelectedIndex;
            
        }

        /// <summary>
        /// 省电模式选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_SavePowerMode_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["SavePowerMode"] = comboBox_SavePowerMode.SelectedIndex;
        }

        /// <summary>
        /// 发射超时定时器选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_TOT_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["TOT"] = comboBox_TOT.SelectedIndex;
        }

        /// <summary>
        /// 文本框 键盘按键限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_LocalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能输入数字和退格键
            if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '\b')))
            {
                // Digits and backspace only, the same rule as the contact ID column.
                e.Handled = true;
            }
            //输入数据大于8位
            if((textBox_LocalID.Text.Length >= 8) && (e.KeyChar!=8))
            {
                //已选择文本为空
                if(textBox_LocalID.SelectedText=="")
                {
                    // At most 8 digits, unless the new digit is typed over a selection.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 离开文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_LocalID_Leave(object sender, EventArgs e)
        {
            // Empty: the previous LocalID is restored and a message is shown.
            if (textBox_LocalID.Text == "")
            {
                textBox_LocalID.Text = dtBaseConfigInfo.Rows[0]["LocalID"].ToString();
                MessageBox.Show("请输入1~16776415之间的整数！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // KeyPress limits the box to 8 digits, so this conversion gets a value within int
            // range.
            int num = Convert.ToInt32(textBox_LocalID.Text);
            // Allowed range is 1..16776415, the same as for contact IDs.
            if ((num< 1) || (num > 16776415))
            {
                textBox_LocalID.Text = dtBaseConfigInfo.Rows[0]["LocalID"].ToString();
                MessageBox.Show("请输入1~16776415之间的整数！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Writes the parsed number back, dropping leading zeros: "0012" is stored as "12",
            // while "0" or "00000000" is already refused above.
            textBox_LocalID.Text = num.ToString();
            dtBaseConfigInfo.Rows[0]["LocalID"] = textBox_LocalID.Text;
        }

        /// <summary>
        /// VOX开关选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_VoxLevel_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["VoxLevel"] = comboBox_VoxLevel.SelectedIndex;
        }

        /// <summary>
        /// VOX延迟时间选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = comboBox_VoxDelayTime.SelectedIndex;
        }

        /// <summary>
        /// 开机音选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_OpenAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = comboBox_OpenAlertTone.SelectedIndex;
        }

        /// <summary>
        /// 低电量提醒音选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_LowBatAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LowBatAlertTone"] = comboBox_LowBatAlertTone.SelectedIndex;
        }

        /// <summary>
        /// 按键音选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_KeyAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = comboBox_KeyAlertTone.SelectedIndex;
        }

        /// <summary>
        /// DTMF提示音选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_DigitCallAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = comboBox_DigitCallAlertTone.SelectedIndex;
        }

        /// <summary>
        /// 短信提示音选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_SMS_AlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = comboBox_SMS_AlertTone.SelectedIndex;
        }

        /// <summary>
        /// 自带语音播报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Voicebroadcast_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = comboBox_Voicebroadcast.SelectedIndex;
        }

        /// <summary>
        /// 长按键判断时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_LongPressTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LongPressTime"] = comboBox_LongPressTime.SelectedIndex;
        }

        /// <summary>
        /// PF1短按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_PF1_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = comboBox_PF1_ShortPress.SelectedIndex;
        }

        /// <summary>
        /// PF1长按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_PF1_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = comboBox_PF1_LongPress.SelectedIndex;
        }

        /// <summary>
        /// PF2短按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_PF2_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = comboBox_PF2_ShortPress.SelectedIndex;
        }

        /// <summary>
        /// PF2长按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_PF2_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = comboBox_PF2_LongPress.SelectedIndex;
        }

        /// <summary>
        /// P1短按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_P1_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = comboBox_P1_ShortPress.SelectedIndex;
        }

        /// <summary>
        /// P1长按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_P1_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P1_LongPress"] = comboBox_P1_LongPress.SelectedIndex;
        }

        /// <summary>
        /// P2短按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_P2_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = comboBox_P2_ShortPress.SelectedIndex;
        }

        /// <summary>
        /// P2长按选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_P2_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P2_LongPress"] = comboBox_P2_LongPress.SelectedIndex;
        }

        /// <summary>
        /// 语言显示选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_LanguageDisplay_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = comboBox_LanguageDisplay.SelectedIndex;
        }

        /// <summary>
        /// 背光亮度选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_BacklightLevel_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["BacklightLevel"] = comboBox_BacklightLevel.SelectedIndex;
        }

        /// <summary>
        /// 背光时间选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_BacklightTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["BacklightTime"] = comboBox_BacklightTime.SelectedIndex;
        }

        /// <summary>
        /// 键盘锁定时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_LockKeyTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LockKeyTime"] = comboBox_LockKeyTime.SelectedIndex;
        }

        /// <summary>
        /// 远程监听时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_RemoteMoniTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = comboBox_RemoteMoniTime.SelectedIndex;
        }

        /// <summary>
        /// 信道频率显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_FreqDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // Stored on every change, whereas the combo boxes store only on leaving.
            dtBaseConfigInfo.Rows[0]["FreqDisplay"] = checkBox_FreqDisplay.Checked;
        }
        #endregion

        #region 区域信道设置
        /// <summary>
        /// 添加区域
        /// </summary>
        private void zoneAdd()
        {
            //寻找到"信道信息"节点
            foreach (TreeNode nodeRoot in treeView1.Nodes)
            {
                // Searches every root for the 信道信息 node; without it the method adds nothing.
                foreach (TreeNode node in nodeRoot.Nodes)
                {
                    if (node.Text == "信道信息")
                    {
                        //设置UI
                        if (zoneNum < ZONE_SIZE)
                        {
                            // The zone count grows first; with ZONE_SIZE zones already present,
                            // the method returns without adding anything.
                            zoneNum++;
                        }
                        else
                        {
                            return;
                        }

                        //查找未使用的区域名称
                        string zoneName = "";
                        // Takes the first name from 区域1 to 区域8 that is not in use; for example,
                        // with 区域1 and 区域3 present it picks 区域2. With at most 7 names in use, one
                        // of the 8 candidates is free.
                        for (int i = 1; i <= ZONE_SIZE; i++)
                        {
                            zoneName = "区域" + i;
                            if (!stringCompare(listZoneName, zoneName))
                            {
                                break;
                            }
                        }

                        TreeNode parentNode = new TreeNode(zoneName);
                        node.Nodes.Add(parentNode);
                        textBox_ZoneName.Text = parentNode.Text;
                       
                        //创建数据结构 添加数据
                        listZoneName.Add(parentNode.Text );
                        // The new node is appended, so its Index is the new zone's list index,
                        // matching the list entries added just before and after it.
                        currentZone = parentNode.Index;

                        // Called after listZoneName.Add so the new table lands at the same index.
                        listChannelInfoDataTableAdd();

                        //信道1
                        channelNum[currentZone] = 1;//该区域信道数目变化

                        List<string> channelNameSingleZone = new List<string>();
                        // Adding the channel-name list here gives listChannelName an entry at
                        // index currentZone as well.
                        listChannelName.Add(channelNameSingleZone);
                        channelNameSingleZone.Add("信道" + channelNum[currentZone]);
                        textBox_ChannelName.Text = "信道" + channelNum[currentZone];
                        
                        TreeNode childNode = new TreeNode("信道" + channelNum[currentZone]);
                        parentNode.Nodes.Add(childNode);

                        currentChannel = childNode.Index;

                        // The row is added before listChannelInfoInit, which fills an existing row
                        // by index.
                        DataRow row = listChannelInfo[currentZone].NewRow();
                        listChannelInfo[currentZone].Rows.Add(row);

                        //调用函数 设置掉表为默认参数
                        listChannelInfoInit(currentZone, currentChannel);

                        //增加之后调用这个函数刷新表
                        getListChannelInfo(currentZone, currentChannel);

                        //添加之后展开

                        treeView1.ExpandAll();

                        // Returns after the first 信道信息 node, so each call adds one zone.
                        return;

                    }
                }
            }
        }

        /// <summary>
        /// 删除区域
        /// </summary>
        private void zoneDelete()
        {
            foreach (TreeNode nodeRoot in treeView1.Nodes)
            {
                foreach (TreeNode node in nodeRoot.Nodes)
                {
                    if (node.Text == "信道信息")
                    {
                        foreach (TreeNode childNode in node.Nodes)
                        {
                            // The zone is picked by the name shown in textBox_ZoneName; the first
                            // node with that text is taken.
                            if (childNode.Text == textBox_ZoneName.Text)
                            {
                                //至少保留一个
                                if (zoneNum>1)
                                {
                                    // At least one zone is kept: with only one left, the method
                                    // returns with nothing changed.
                                    zoneNum--;
                                }
                                else
                                {
                                    return;
                                }
                                // The old position is kept before RemoveAt, because a removed
                                // node's Index no longer gives it (under mono it reads 0).
                                int zoneIndex = childNode.Index;
                                node.Nodes.RemoveAt(zoneIndex);

                                //更改当前区域何信道
                                listZoneName.RemoveAt(zoneIndex);
                                // The same index is removed from all three zone lists as from the
                                // tree, keeping them parallel.
                                listChannelName.RemoveAt(zoneIndex);
                                listChannelInfo.RemoveAt(zoneIndex);

                                //信道更改
                                for(int i=zoneIndex;i< ZONE_SIZE-1;i++)
                                {
                                    // Counts after the removed zone move down one slot and the
                                    // last slot is cleared; for example, [3, 5, 2, 0, …] with zone
                                    // 1 removed becomes [3, 2, 0, …].
                                    channelNum[i] = channelNum[i + 1];
                                }
                                channelNum[ZONE_SIZE - 1] = 0;
                               
                                //区域确定
                                currentZone = zoneIndex;
                                // The zone that moved into the removed one's place is shown next,
                                // or the new last zone if the last one was removed: with 3 zones,
                                // deleting index 2 leaves zoneNum 2, so zone 1 is shown.
                                if(currentZone == zoneNum) { currentZone--; }
                               
                                //信道确定 信道置零
                                currentChannel = 0;

                                textBox_ZoneName.Text = listZoneName[currentZone];
                                textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];

                                getListChannelInfo(currentZone, currentChannel);

                                
                                //对扫描信道列表进行遍历  在扫描列表中查找有没有该区域
                                for (int i = 0; i < listScanListMember.Count; i++)
                                {
                                 
                                    // item advances only when no row is removed, because RemoveAt
                                    // moves the next row into the same index.
                                    for(int item=0;item < listScanListMember[i].Rows.Count;)
                                    {
                                        int num = Convert.ToInt32(listScanListMember[i].Rows[item][0]);

                                        //若发现有该区域 删除该条数据
                                        if (num== zoneIndex )
                                        {
                                            listScanListMember[i].Rows.RemoveAt(item);
                                          
                                        }
                                        else
                                        {
                                            item++;
                                        }
                                       
                                     }
                                    
                                 }
                            
                                //进行第二次遍历  所有大于zoneIndex的数据-1
                                for (int i = 0; i < listScanListMember.Count; i++)
                                {
                                    // Zones above the removed one have moved down by one, so their
                                    // scan entries are renumbered: with zone 1 removed, an entry
                                    // for zone 3 becomes 2. Channel indices stay as they are.
                                    for (int item = 0; item < listScanListMember[i].Rows.Count; item++)
                                    {
                                        int num = Convert.ToInt32(listScanListMember[i].Rows[item][0]);

                                        //若发现有该区域 修改该条数据
                                        if (num > zoneIndex)
                                        {
                                            listScanListMember[i].Rows[item][0] = num-1;

                                        }
                                    }

                                }


                                // Returning here ends the foreach loops over the node collection
                                // that was just changed.
                                return;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// 设置区域
        /// </summary>
        private void zonePosition(positionSet p)
        {
            // First and Last jump directly; Up and Down move by one zone and return without
            // redrawing at either end. Every case resets to channel 0, so at least one zone must
            // exist and each zone must hold at least one channel.
            switch (p)
            {
                case positionSet.First:
                    currentZone = 0;
                    currentChannel = 0;
                    break;
                case positionSet.Up:
                    if(currentZone>0)
                    {
                        currentZone--;
                    }
                    else
                    {
                        return;
                    }
                    currentChannel = 0;
                    break;
                case positionSet.Down:
                    if(currentZone<listZoneName.Count-1)
                    {
                        currentZone++;
                    }
                    else
                    {
                        return;
                    }
                    currentChannel = 0;
                    break;
                case positionSet.Last:
                    currentZone = listZoneName.Count - 1;
                    currentChannel = 0;
                    break;

            }
         
            // Shows the chosen zone and its first channel in the name boxes and the channel grid.
            textBox_ZoneName.Text = listZoneName[currentZone];
            textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];

            getListChannelInfo(currentZone, currentChannel);

        }
        /// <summary>
        /// 添加区域按钮
        /// </summary>
        private void button_ZoneAdd_Click(object sender, EventArgs e)
        {
            zoneAdd();
        }

        /// <summary>
        /// 删除区域按钮
        /// </summary>
        private void button_ZoneDelete_Click(object sender, EventArgs e)
        {
            zoneDelete();
        }

        /// <summary>
        /// 第一个区域按钮
        /// </summary>
        private void button_ZoneFirst_Click(object sender, EventArgs e)
        {
            zonePosition(positionSet.First);
        }

        /// <summary>
        /// 上一个区域按钮
        /// </summary>
        private void button_ZoneUp_Click(object sender, EventArgs e)
        {
            zonePosition(positionSet.Up);
        }

        /// <summary>
        /// 下一个区域按钮
        /// </summary>
        private void button_ZoneDown_Click(object sender, EventArgs e)
        {
            zonePosition(positionSet.Down);
        }

        /// <summary>
        /// 最后一个区域按钮
        /// </summary>
        private void button_ZoneLast_Click(object sender, EventArgs e)
        {
            zonePosition(positionSet.Last);
        }

        /// <summary>
        /// 添加信道按钮
        /// </summary>
        private void button_ChannelAdd_Click(object sender, EventArgs e)
        {
            channelAdd();
        }

        //添加信道
        private void channelAdd()
        {
            foreach (TreeNode nodeRoot in treeView1.Nodes)
            {
                foreach (TreeNode node in nodeRoot.Nodes)
                {
                    if(node.Text== "信道信息")
                    {
                       foreach(TreeNode childNode in node.Nodes)
                        {
                            if(childNode.Text== textBox_ZoneName.Text)
                            {
                                // currentZone follows the zone named in textBox_ZoneName, found by
                                // its position under the 信道信息 node.
                                currentZone = childNode.Index;
                                // Up to 16 channels per zone; once a zone has 16, the click does
                                // nothing.
                                if (channelNum[currentZone] < 16)
                                {
                                    channelNum[currentZone]++;
                                }
                                else
                                {
                                    return;
                                }

                                //查找未使用的信道名称
                                string channelName = "";
                                // Takes the first name from 信道1 to 信道16 that is not in use; for
                                // example, with 信道1 and 信道2 present it picks 信道3. With at most 15
                                // names in use, one is free.
                                for (int i = 1; i <= 16; i++)
                                {
                                    channelName = "信道" + i;
                                    if (!stringCompare(listChannelName[currentZone], channelName))
                                    {
                                        break;
                                    }
                                }

                                TreeNode subChildNode = new TreeNode(channelName);
                                childNode.Nodes.Add(subChildNode);

                                textBox_ChannelName.Text = subChildNode.Text;

                                listChannelName[currentZone].Add(subChildNode.Text);

                                // The node is appended, so its Index equals the index of the data
                                // row added next.
                                currentChannel = subChildNode.Index;

                                DataRow row = listChannelInfo[currentZone].NewRow();
                                listChannelInfo[currentZone].Rows.Add(row);

                                //调用函数 设置表为默认参数
                                listChannelInfoInit(currentZone, currentChannel);

                                //增加之后调用这个函数刷新表
                                getListChannelInfo(currentZone, currentChannel);

                                // Only the zone's grid is refreshed through getListChannelInfo;
                                // the tree already received the new node directly.
                                return;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

    }
}
