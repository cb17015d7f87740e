namespace ClientProgrammingSoftwave
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.label_ComPort = new System.Windows.Forms.Label();
            this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_Write = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Linkman = new System.Windows.Forms.TabPage();
            this.tabPage_SMS = new System.Windows.Forms.TabPage();
            this.tabPage_BaseConfig = new System.Windows.Forms.TabPage();
            this.tabPage_Zone = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CallType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_CallID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Column_SMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_SMS_Add = new System.Windows.Forms.Button();
            this.button_SMS_Insert = new System.Windows.Forms.Button();
            this.button_SMS_Delete = new System.Windows.Forms.Button();
            this.label_NoiseLevel = new System.Windows.Forms.Label();
            this.comboBox_NoiseLevel = new System.Windows.Forms.ComboBox();
            this.label_SavePowerMode = new System.Windows.Forms.Label();
            this.comboBox_SavePowerMode = new System.Windows.Forms.ComboBox();
            this.label_TOT = new System.Windows.Forms.Label();
            this.comboBox_TOT = new System.Windows.Forms.ComboBox();
            this.label_VoxLevel = new System.Windows.Forms.Label();
            this.comboBox_VoxLevel = new System.Windows.Forms.ComboBox();
            this.label_VoxDelayTime = new System.Windows.Forms.Label();
            this.comboBox_VoxDelayTime = new System.Windows.Forms.ComboBox();
            this.label_OpenAlertTone = new System.Windows.Forms.Label();
            this.comboBox_OpenAlertTone = new System.Windows.Forms.ComboBox();
            this.label_LowBatAlertTone = new System.Windows.Forms.Label();
            this.comboBox_LowBatAlertTone = new System.Windows.Forms.ComboBox();
            this.label_KeyAlertTone = new System.Windows.Forms.Label();
            this.comboBox_KeyAlertTone = new System.Windows.Forms.ComboBox();
            this.label_DigitCallAlertTone = new System.Windows.Forms.Label();
            this.comboBox_DigitCallAlertTone = new System.Windows.Forms.ComboBox();
            this.label_SMS_AlertTone = new System.Windows.Forms.Label();
            this.comboBox_SMS_AlertTone = new System.Windows.Forms.ComboBox();
            this.label_Voicebroadcast = new System.Windows.Forms.Label();
            this.comboBox_Voicebroadcast = new System.Windows.Forms.ComboBox();
            this.label_LongPressTime = new System.Windows.Forms.Label();
            this.comboBox_LongPressTime = new System.Windows.Forms.ComboBox();
            this.label_PF1_ShortPress = new System.Windows.Forms.Label();
            this.comboBox_PF1_ShortPress = new System.Windows.Forms.ComboBox();
            this.label_PF1_LongPress = new System.Windows.Forms.Label();
            this.comboBox_PF1_LongPress = new System.Windows.Forms.ComboBox();
            this.label_PF2_ShortPress = new System.Windows.Forms.Label();
            this.comboBox_PF2_ShortPress = new System.Windows.Forms.ComboBox();
            this.label_PF2_LongPress = new System.Windows.Forms.Label();
            this.comboBox_PF2_LongPress = new System.Windows.Forms.ComboBox();
            this.label_P1_ShortPress = new System.Windows.Forms.Label();
            this.comboBox_P1_ShortPress = new System.Windows.Forms.ComboBox();
            this.label_P1_LongPress = new System.Windows.Forms.Label();
            this.comboBox_P1_LongPress = new System.Windows.Forms.ComboBox();
            this.label_P2_ShortPress = new System.Windows.Forms.Label();
            this.comboBox_P2_ShortPress = new System.Windows.Forms.ComboBox();
            this.label_P2_LongPress = new System.Windows.Forms.Label();
            this.comboBox_P2_LongPress = new System.Windows.Forms.ComboBox();
            this.label_LanguageDisplay = new System.Windows.Forms.Label();
            this.comboBox_LanguageDisplay = new System.Windows.Forms.ComboBox();
            this.label_BacklightLevel = new System.Windows.Forms.Label();
            this.comboBox_BacklightLevel = new System.Windows.Forms.ComboBox();
            this.label_BacklightTime = new System.Windows.Forms.Label();
            this.comboBox_BacklightTime = new System.Windows.Forms.ComboBox();
            this.label_LockKeyTime = new System.Windows.Forms.Label();
            this.comboBox_LockKeyTime = new System.Windows.Forms.ComboBox();
            this.label_RemoteMoniTime = new System.Windows.Forms.Label();
            this.comboBox_RemoteMoniTime = new System.Windows.Forms.ComboBox();
            this.label_LocalID = new System.Windows.Forms.Label();
            this.textBox_LocalID = new System.Windows.Forms.TextBox();
            this.checkBox_FreqDisplay = new System.Windows.Forms.CheckBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label_ZoneName = new System.Windows.Forms.Label();
            this.textBox_ZoneName = new System.Windows.Forms.TextBox();
            this.label_ChannelName = new System.Windows.Forms.Label();
            this.textBox_ChannelName = new System.Windows.Forms.TextBox();
            this.button_ZoneAdd = new System.Windows.Forms.Button();
            this.button_ZoneDelete = new System.Windows.Forms.Button();
            this.button_ZoneFirst = new System.Windows.Forms.Button();
            this.button_ZoneUp = new System.Windows.Forms.Button();
            this.button_ZoneDown = new System.Windows.Forms.Button();
            this.button_ZoneLast = new System.Windows.Forms.Button();
            this.button_ChannelAdd = new System.Windows.Forms.Button();
            this.label_TxLinkman = new System.Windows.Forms.Label();
            this.comboBox_TxLinkman = new System.Windows.Forms.ComboBox();
            this.dataGridView_ChannelInfo = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage_Linkman.SuspendLayout();
            this.tabPage_SMS.SuspendLayout();
            this.tabPage_BaseConfig.SuspendLayout();
            this.tabPage_Zone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ChannelInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_ComPort
            // 
            this.label_ComPort.AutoSize = true;
            this.label_ComPort.Location = new System.Drawing.Point(12, 15);
            this.label_ComPort.Name = "label_ComPort";
            this.label_ComPort.Text = "通信端口:";
            // 
            // comboBox_ComPort
            // 
            this.comboBox_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort.Location = new System.Drawing.Point(80, 12);
            this.comboBox_ComPort.Name = "comboBox_ComPort";
            this.comboBox_ComPort.Size = new System.Drawing.Size(140, 20);
            this.comboBox_ComPort.TabIndex = 0;
            this.comboBox_ComPort.SelectedIndexChanged += new System.EventHandler(this.comboBox_ComPort_SelectedIndexChanged);
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(240, 10);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(75, 23);
            this.button_Read.TabIndex = 1;
            this.button_Read.Text = "读频";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(325, 10);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(75, 23);
            this.button_Write.TabIndex = 2;
            this.button_Write.Text = "写频";
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Linkman);
            this.tabControl1.Controls.Add(this.tabPage_SMS);
            this.tabControl1.Controls.Add(this.tabPage_BaseConfig);
            this.tabControl1.Controls.Add(this.tabPage_Zone);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(12, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 503);
            this.tabControl1.TabIndex = 47;
            // 
            // tabPage_Linkman
            // 
            this.tabPage_Linkman.Controls.Add(this.dataGridView1);
            this.tabPage_Linkman.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Linkman.Name = "tabPage_Linkman";
            this.tabPage_Linkman.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Linkman.Size = new System.Drawing.Size(768, 477);
            this.tabPage_Linkman.TabIndex = 48;
            this.tabPage_Linkman.Text = "通讯录";
            this.tabPage_Linkman.UseVisualStyleBackColor = true;
            // 
            // tabPage_SMS
            // 
            this.tabPage_SMS.Controls.Add(this.dataGridView2);
            this.tabPage_SMS.Controls.Add(this.button_SMS_Add);
            this.tabPage_SMS.Controls.Add(this.button_SMS_Insert);
            this.tabPage_SMS.Controls.Add(this.button_SMS_Delete);
            this.tabPage_SMS.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SMS.Name = "tabPage_SMS";
            this.tabPage_SMS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SMS.Size = new System.Drawing.Size(768, 477);
            this.tabPage_SMS.TabIndex = 49;
            this.tabPage_SMS.Text = "短信";
            this.tabPage_SMS.UseVisualStyleBackColor = true;
            // 
            // tabPage_BaseConfig
            // 
            this.tabPage_BaseConfig.Controls.Add(this.label_NoiseLevel);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_NoiseLevel);
            this.tabPage_BaseConfig.Controls.Add(this.label_SavePowerMode);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_SavePowerMode);
            this.tabPage_BaseConfig.Controls.Add(this.label_TOT);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_TOT);
            this.tabPage_BaseConfig.Controls.Add(this.label_VoxLevel);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_VoxLevel);
            this.tabPage_BaseConfig.Controls.Add(this.label_VoxDelayTime);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_VoxDelayTime);
            this.tabPage_BaseConfig.Controls.Add(this.label_OpenAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_OpenAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.label_LowBatAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_LowBatAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.label_KeyAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_KeyAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.label_DigitCallAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_DigitCallAlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.label_SMS_AlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_SMS_AlertTone);
            this.tabPage_BaseConfig.Controls.Add(this.label_Voicebroadcast);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_Voicebroadcast);
            this.tabPage_BaseConfig.Controls.Add(this.label_LongPressTime);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_LongPressTime);
            this.tabPage_BaseConfig.Controls.Add(this.label_PF1_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_PF1_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_PF1_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_PF1_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_PF2_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_PF2_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_PF2_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_PF2_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_P1_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_P1_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_P1_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_P1_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_P2_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_P2_ShortPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_P2_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_P2_LongPress);
            this.tabPage_BaseConfig.Controls.Add(this.label_LanguageDisplay);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_LanguageDisplay);
            this.tabPage_BaseConfig.Controls.Add(this.label_BacklightLevel);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_BacklightLevel);
            this.tabPage_BaseConfig.Controls.Add(this.label_BacklightTime);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_BacklightTime);
            this.tabPage_BaseConfig.Controls.Add(this.label_LockKeyTime);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_LockKeyTime);
            this.tabPage_BaseConfig.Controls.Add(this.label_RemoteMoniTime);
            this.tabPage_BaseConfig.Controls.Add(this.comboBox_RemoteMoniTime);
            this.tabPage_BaseConfig.Controls.Add(this.label_LocalID);
            this.tabPage_BaseConfig.Controls.Add(this.textBox_LocalID);
            this.tabPage_BaseConfig.Controls.Add(this.checkBox_FreqDisplay);
            this.tabPage_BaseConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BaseConfig.Name = "tabPage_BaseConfig";
            this.tabPage_BaseConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BaseConfig.Size = new System.Drawing.Size(768, 477);
            this.tabPage_BaseConfig.TabIndex = 50;
            this.tabPage_BaseConfig.Text = "系统参数设置";
            this.tabPage_BaseConfig.UseVisualStyleBackColor = true;
            // 
            // tabPage_Zone
            // 
            this.tabPage_Zone.Controls.Add(this.treeView1);
            this.tabPage_Zone.Controls.Add(this.label_ZoneName);
            this.tabPage_Zone.Controls.Add(this.textBox_ZoneName);
            this.tabPage_Zone.Controls.Add(this.label_ChannelName);
            this.tabPage_Zone.Controls.Add(this.textBox_ChannelName);
            this.tabPage_Zone.Controls.Add(this.button_ZoneAdd);
            this.tabPage_Zone.Controls.Add(this.button_ZoneDelete);
            this.tabPage_Zone.Controls.Add(this.button_ZoneFirst);
            this.tabPage_Zone.Controls.Add(this.button_ZoneUp);
            this.tabPage_Zone.Controls.Add(this.button_ZoneDown);
            this.tabPage_Zone.Controls.Add(this.button_ZoneLast);
            this.tabPage_Zone.Controls.Add(this.button_ChannelAdd);
            this.tabPage_Zone.Controls.Add(this.label_TxLinkman);
            this.tabPage_Zone.Controls.Add(this.comboBox_TxLinkman);
            this.tabPage_Zone.Controls.Add(this.dataGridView_ChannelInfo);
            this.tabPage_Zone.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Zone.Name = "tabPage_Zone";
            this.tabPage_Zone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Zone.Size = new System.Drawing.Size(768, 477);
            this.tabPage_Zone.TabIndex = 51;
            this.tabPage_Zone.Text = "区域信道设置";
            this.tabPage_Zone.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Alias,
            this.Column_CallType,
            this.Column_CallID});
            this.dataGridView1.Location = new System.Drawing.Point(6, 6);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(756, 465);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // Column_Alias
            // 
            this.Column_Alias.HeaderText = "别名";
            this.Column_Alias.Name = "Column_Alias";
            this.Column_Alias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Alias.Width = 150;
            // 
            // Column_CallType
            // 
            this.Column_CallType.HeaderText = "呼叫类型";
            this.Column_CallType.Items.AddRange(new object[] { "全呼", "个呼", "组呼" });
            this.Column_CallType.Name = "Column_CallType";
            this.Column_CallType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_CallType.Width = 120;
            // 
            // Column_CallID
            // 
            this.Column_CallID.HeaderText = "通话ID";
            this.Column_CallID.Name = "Column_CallID";
            this.Column_CallID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_CallID.Width = 120;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_SMS});
            this.dataGridView2.Location = new System.Drawing.Point(6, 6);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(660, 465);
            this.dataGridView2.TabIndex = 4;
            this.dataGridView2.RowHeadersWidth = 50;
            this.dataGridView2.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellLeave);
            this.dataGridView2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView2_EditingControlShowing);
            this.dataGridView2.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView2_RowPostPaint);
            // 
            // Column_SMS
            // 
            this.Column_SMS.HeaderText = "短信内容";
            this.Column_SMS.Name = "Column_SMS";
            this.Column_SMS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_SMS.Width = 560;
            // 
            // button_SMS_Add
            // 
            this.button_SMS_Add.Location = new System.Drawing.Point(680, 6);
            this.button_SMS_Add.Name = "button_SMS_Add";
            this.button_SMS_Add.Size = new System.Drawing.Size(75, 23);
            this.button_SMS_Add.TabIndex = 5;
            this.button_SMS_Add.Text = "添加";
            this.button_SMS_Add.UseVisualStyleBackColor = true;
            this.button_SMS_Add.Click += new System.EventHandler(this.button_SMS_Add_Click);
            // 
            // button_SMS_Insert
            // 
            this.button_SMS_Insert.Location = new System.Drawing.Point(680, 40);
            this.button_SMS_Insert.Name = "button_SMS_Insert";
            this.button_SMS_Insert.Size = new System.Drawing.Size(75, 23);
            this.button_SMS_Insert.TabIndex = 6;
            this.button_SMS_Insert.Text = "插入";
            this.button_SMS_Insert.UseVisualStyleBackColor = true;
            this.button_SMS_Insert.Click += new System.EventHandler(this.button_SMS_Insert_Click);
            // 
            // button_SMS_Delete
            // 
            this.button_SMS_Delete.Location = new System.Drawing.Point(680, 74);
            this.button_SMS_Delete.Name = "button_SMS_Delete";
            this.button_SMS_Delete.Size = new System.Drawing.Size(75, 23);
            this.button_SMS_Delete.TabIndex = 7;
            this.button_SMS_Delete.Text = "删除";
            this.button_SMS_Delete.UseVisualStyleBackColor = true;
            this.button_SMS_Delete.Click += new System.EventHandler(this.button_SMS_Delete_Click);
            // 
            // label_NoiseLevel
            // 
            this.label_NoiseLevel.AutoSize = true;
            this.label_NoiseLevel.Location = new System.Drawing.Point(20, 24);
            this.label_NoiseLevel.Name = "label_NoiseLevel";
            this.label_NoiseLevel.Text = "降噪功能:";
            // 
            // comboBox_NoiseLevel
            // 
            this.comboBox_NoiseLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoiseLevel.Items.AddRange(new object[] { "关", "1级", "2级", "3级" });
            this.comboBox_NoiseLevel.Location = new System.Drawing.Point(130, 20);
            this.comboBox_NoiseLevel.Name = "comboBox_NoiseLevel";
            this.comboBox_NoiseLevel.Size = new System.Drawing.Size(120, 20);
            this.comboBox_NoiseLevel.TabIndex = 8;
            this.comboBox_NoiseLevel.Leave += new System.EventHandler(this.comboBox_NoiseLevel_Leave);
            // 
            // label_SavePowerMode
            // 
            this.label_SavePowerMode.AutoSize = true;
            this.label_SavePowerMode.Location = new System.Drawing.Point(270, 24);
            this.label_SavePowerMode.Name = "label_SavePowerMode";
            this.label_SavePowerMode.Text = "省电模式:";
            // 
            // comboBox_SavePowerMode
            // 
            this.comboBox_SavePowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SavePowerMode.Items.AddRange(new object[] { "关", "1:1", "1:2", "1:4" });
            this.comboBox_SavePowerMode.Location = new System.Drawing.Point(380, 20);
            this.comboBox_SavePowerMode.Name = "comboBox_SavePowerMode";
            this.comboBox_SavePowerMode.Size = new System.Drawing.Size(120, 20);
            this.comboBox_SavePowerMode.TabIndex = 9;
            this.comboBox_SavePowerMode.Leave += new System.EventHandler(this.comboBox_SavePowerMode_Leave);
            // 
            // label_TOT
            // 
            this.label_TOT.AutoSize = true;
            this.label_TOT.Location = new System.Drawing.Point(520, 24);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Text = "发射超时定时器:";
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TOT.Items.AddRange(new object[] { "关", "15秒", "30秒", "45秒", "60秒", "90秒", "120秒" });
            this.comboBox_TOT.Location = new System.Drawing.Point(630, 20);
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.Size = new System.Drawing.Size(120, 20);
            this.comboBox_TOT.TabIndex = 10;
            this.comboBox_TOT.Leave += new System.EventHandler(this.comboBox_TOT_Leave);
            // 
            // label_VoxLevel
            // 
            this.label_VoxLevel.AutoSize = true;
            this.label_VoxLevel.Location = new System.Drawing.Point(20, 59);
            this.label_VoxLevel.Name = "label_VoxLevel";
            this.label_VoxLevel.Text = "VOX开关:";
            // 
            // comboBox_VoxLevel
            // 
            this.comboBox_VoxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxLevel.Items.AddRange(new object[] { "关", "1级", "2级", "3级", "4级", "5级" });
            this.comboBox_VoxLevel.Location = new System.Drawing.Point(130, 55);
            this.comboBox_VoxLevel.Name = "comboBox_VoxLevel";
            this.comboBox_VoxLevel.Size = new System.Drawing.Size(120, 20);
            this.comboBox_VoxLevel.TabIndex = 11;
            this.comboBox_VoxLevel.Leave += new System.EventHandler(this.comboBox_VoxLevel_Leave);
            // 
            // label_VoxDelayTime
            // 
            this.label_VoxDelayTime.AutoSize = true;
            this.label_VoxDelayTime.Location = new System.Drawing.Point(270, 59);
            this.label_VoxDelayTime.Name = "label_VoxDelayTime";
            this.label_VoxDelayTime.Text = "VOX延迟时间:";
            // 
            // comboBox_VoxDelayTime
            // 
            this.comboBox_VoxDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxDelayTime.Items.AddRange(new object[] { "0.5秒", "1.0秒", "1.5秒", "2.0秒" });
            this.comboBox_VoxDelayTime.Location = new System.Drawing.Point(380, 55);
            this.comboBox_VoxDelayTime.Name = "comboBox_VoxDelayTime";
            this.comboBox_VoxDelayTime.Size = new System.Drawing.Size(120, 20);
            this.comboBox_VoxDelayTime.TabIndex = 12;
            this.comboBox_VoxDelayTime.Leave += new System.EventHandler(this.comboBox_VoxDelayTime_Leave);
            // 
            // label_OpenAlertTone
            // 
            this.label_OpenAlertTone.AutoSize = true;
            this.label_OpenAlertTone.Location = new System.Drawing.Point(520, 59);
            this.label_OpenAlertTone.Name = "label_OpenAlertTone";
            this.label_OpenAlertTone.Text = "开机音:";
            // 
            // comboBox_OpenAlertTone
            // 
            this.comboBox_OpenAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OpenAlertTone.Items.AddRange(new object[] { "关", "开" });
            this.comboBox_OpenAlertTone.Location = new System.Drawing.Point(630, 55);
            this.comboBox_OpenAlertTone.Name = "comboBox_OpenAlertTone";
            this.comboBox_OpenAlertTone.Size = new System.Drawing.Size(120, 20);
            this.comboBox_OpenAlertTone.TabIndex = 13;
            this.comboBox_OpenAlertTone.Leave += new System.EventHandler(this.comboBox_OpenAlertTone_Leave);
            // 
            // label_LowBatAlertTone
            // 
            this.label_LowBatAlertTone.AutoSize = true;
            this.label_LowBatAlertTone.Location = new System.Drawing.Point(20, 94);
            this.label_LowBatAlertTone.Name = "label_LowBatAlertTone";
            this.label_LowBatAlertTone.Text = "低电量提醒音:";
            // 
            // comboBox_LowBatAlertTone
            // 
            this.comboBox_LowBatAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LowBatAlertTone.Items.AddRange(new object[] { "关", "开" });
            this.comboBox_LowBatAlertTone.Location = new System.Drawing.Point(130, 90);
            this.comboBox_LowBatAlertTone.Name = "comboBox_LowBatAlertTone";
            this.comboBox_LowBatAlertTone.Size = new System.Drawing.Size(120, 20);
            this.comboBox_LowBatAlertTone.TabIndex = 14;
            this.comboBox_LowBatAlertTone.Leave += new System.EventHandler(this.comboBox_LowBatAlertTone_Leave);
            // 
            // label_KeyAlertTone
            // 
            this.label_KeyAlertTone.AutoSize = true;
            this.label_KeyAlertTone.Location = new System.Drawing.Point(270, 94);
            this.label_KeyAlertTone.Name = "label_KeyAlertTone";
            this.label_KeyAlertTone.Text = "按键音:";
            // 
            // comboBox_KeyAlertTone
            // 
            this.comboBox_KeyAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KeyAlertTone.Items.AddRange(new object[] { "关", "开" });
            this.comboBox_KeyAlertTone.Location = new System.Drawing.Point(380, 90);
            this.comboBox_KeyAlertTone.Name = "comboBox_KeyAlertTone";
            this.comboBox_KeyAlertTone.Size = new System.Drawing.Size(120, 20);
            this.comboBox_KeyAlertTone.TabIndex = 15;
            this.comboBox_KeyAlertTone.Leave += new System.EventHandler(this.comboBox_KeyAlertTone_Leave);
            // 
            // label_DigitCallAlertTone
            // 
            this.label_DigitCallAlertTone.AutoSize = true;
            this.label_DigitCallAlertTone.Location = new System.Drawing.Point(520, 94);
            this.label_DigitCallAlertTone.Name = "label_DigitCallAlertTone";
            this.label_DigitCallAlertTone.Text = "DTMF提示音:";
            // 
            // comboBox_DigitCallAlertTone
            // 
            this.comboBox_DigitCallAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DigitCallAlertTone.Items.AddRange(new object[] { "关", "开" });
            this.comboBox_DigitCallAlertTone.Location = new System.Drawing.Point(630, 90);
            this.comboBox_DigitCallAlertTone.Name = "comboBox_DigitCallAlertTone";
            this.comboBox_DigitCallAlertTone.Size = new System.Drawing.Size(120, 20);
            this.comboBox_DigitCallAlertTone.TabIndex = 16;
            this.comboBox_DigitCallAlertTone.Leave += new System.EventHandler(this.comboBox_DigitCallAlertTone_Leave);
            // 
            // label_SMS_AlertTone
            // 
            this.label_SMS_AlertTone.AutoSize = true;
            this.label_SMS_AlertTone.Location = new System.Drawing.Point(20, 129);
            this.label_SMS_AlertTone.Name = "label_SMS_AlertTone";
            this.label_SMS_AlertTone.Text = "短信提示音:";
            // 
            // comboBox_SMS_AlertTone
            // 
            this.comboBox_SMS_AlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SMS_AlertTone.Items.AddRange(new object[] { "关", "开" });
            this.comboBox_SMS_AlertTone.Location = new System.Drawing.Point(130, 125);
            this.comboBox_SMS_AlertTone.Name = "comboBox_SMS_AlertTone";
            this.comboBox_SMS_AlertTone.Size = new System.Drawing.Size(120, 20);
            this.comboBox_SMS_AlertTone.TabIndex = 17;
            this.comboBox_SMS_AlertTone.Leave += new System.EventHandler(this.comboBox_SMS_AlertTone_Leave);
            // 
            // label_Voicebroadcast
            // 
            this.label_Voicebroadcast.AutoSize = true;
            this.label_Voicebroadcast.Location = new System.Drawing.Point(270, 129);
            this.label_Voicebroadcast.Name = "label_Voicebroadcast";
            this.label_Voicebroadcast.Text = "自带语音播报:";
            // 
            // comboBox_Voicebroadcast
            // 
            this.comboBox_Voicebroadcast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Voicebroadcast.Items.AddRange(new object[] { "关", "开" });
            this.comboBox_Voicebroadcast.Location = new System.Drawing.Point(380, 125);
            this.comboBox_Voicebroadcast.Name = "comboBox_Voicebroadcast";
            this.comboBox_Voicebroadcast.Size = new System.Drawing.Size(120, 20);
            this.comboBox_Voicebroadcast.TabIndex = 18;
            this.comboBox_Voicebroadcast.Leave += new System.EventHandler(this.comboBox_Voicebroadcast_Leave);
            // 
            // label_LongPressTime
            // 
            this.label_LongPressTime.AutoSize = true;
            this.label_LongPressTime.Location = new System.Drawing.Point(520, 129);
            this.label_LongPressTime.Name = "label_LongPressTime";
            this.label_LongPressTime.Text = "长按键判断时间:";
            // 
            // comboBox_LongPressTime
            // 
            this.comboBox_LongPressTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LongPressTime.Items.AddRange(new object[] { "1秒", "1.5秒", "2秒", "2.5秒", "3秒" });
            this.comboBox_LongPressTime.Location = new System.Drawing.Point(630, 125);
            this.comboBox_LongPressTime.Name = "comboBox_LongPressTime";
            this.comboBox_LongPressTime.Size = new System.Drawing.Size(120, 20);
            this.comboBox_LongPressTime.TabIndex = 19;
            this.comboBox_LongPressTime.Leave += new System.EventHandler(this.comboBox_LongPressTime_Leave);
            // 
            // label_PF1_ShortPress
            // 
            this.label_PF1_ShortPress.AutoSize = true;
            this.label_PF1_ShortPress.Location = new System.Drawing.Point(20, 164);
            this.label_PF1_ShortPress.Name = "label_PF1_ShortPress";
            this.label_PF1_ShortPress.Text = "PF1短按:";
            // 
            // comboBox_PF1_ShortPress
            // 
            this.comboBox_PF1_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF1_ShortPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_PF1_ShortPress.Location = new System.Drawing.Point(130, 160);
            this.comboBox_PF1_ShortPress.Name = "comboBox_PF1_ShortPress";
            this.comboBox_PF1_ShortPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_PF1_ShortPress.TabIndex = 20;
            this.comboBox_PF1_ShortPress.Leave += new System.EventHandler(this.comboBox_PF1_ShortPress_Leave);
            // 
            // label_PF1_LongPress
            // 
            this.label_PF1_LongPress.AutoSize = true;
            this.label_PF1_LongPress.Location = new System.Drawing.Point(270, 164);
            this.label_PF1_LongPress.Name = "label_PF1_LongPress";
            this.label_PF1_LongPress.Text = "PF1长按:";
            // 
            // comboBox_PF1_LongPress
            // 
            this.comboBox_PF1_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF1_LongPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_PF1_LongPress.Location = new System.Drawing.Point(380, 160);
            this.comboBox_PF1_LongPress.Name = "comboBox_PF1_LongPress";
            this.comboBox_PF1_LongPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_PF1_LongPress.TabIndex = 21;
            this.comboBox_PF1_LongPress.Leave += new System.EventHandler(this.comboBox_PF1_LongPress_Leave);
            // 
            // label_PF2_ShortPress
            // 
            this.label_PF2_ShortPress.AutoSize = true;
            this.label_PF2_ShortPress.Location = new System.Drawing.Point(520, 164);
            this.label_PF2_ShortPress.Name = "label_PF2_ShortPress";
            this.label_PF2_ShortPress.Text = "PF2短按:";
            // 
            // comboBox_PF2_ShortPress
            // 
            this.comboBox_PF2_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF2_ShortPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_PF2_ShortPress.Location = new System.Drawing.Point(630, 160);
            this.comboBox_PF2_ShortPress.Name = "comboBox_PF2_ShortPress";
            this.comboBox_PF2_ShortPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_PF2_ShortPress.TabIndex = 22;
            this.comboBox_PF2_ShortPress.Leave += new System.EventHandler(this.comboBox_PF2_ShortPress_Leave);
            // 
            // label_PF2_LongPress
            // 
            this.label_PF2_LongPress.AutoSize = true;
            this.label_PF2_LongPress.Location = new System.Drawing.Point(20, 199);
            this.label_PF2_LongPress.Name = "label_PF2_LongPress";
            this.label_PF2_LongPress.Text = "PF2长按:";
            // 
            // comboBox_PF2_LongPress
            // 
            this.comboBox_PF2_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF2_LongPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_PF2_LongPress.Location = new System.Drawing.Point(130, 195);
            this.comboBox_PF2_LongPress.Name = "comboBox_PF2_LongPress";
            this.comboBox_PF2_LongPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_PF2_LongPress.TabIndex = 23;
            this.comboBox_PF2_LongPress.Leave += new System.EventHandler(this.comboBox_PF2_LongPress_Leave);
            // 
            // label_P1_ShortPress
            // 
            this.label_P1_ShortPress.AutoSize = true;
            this.label_P1_ShortPress.Location = new System.Drawing.Point(270, 199);
            this.label_P1_ShortPress.Name = "label_P1_ShortPress";
            this.label_P1_ShortPress.Text = "P1短按:";
            // 
            // comboBox_P1_ShortPress
            // 
            this.comboBox_P1_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P1_ShortPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_P1_ShortPress.Location = new System.Drawing.Point(380, 195);
            this.comboBox_P1_ShortPress.Name = "comboBox_P1_ShortPress";
            this.comboBox_P1_ShortPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_P1_ShortPress.TabIndex = 24;
            this.comboBox_P1_ShortPress.Leave += new System.EventHandler(this.comboBox_P1_ShortPress_Leave);
            // 
            // label_P1_LongPress
            // 
            this.label_P1_LongPress.AutoSize = true;
            this.label_P1_LongPress.Location = new System.Drawing.Point(520, 199);
            this.label_P1_LongPress.Name = "label_P1_LongPress";
            this.label_P1_LongPress.Text = "P1长按:";
            // 
            // comboBox_P1_LongPress
            // 
            this.comboBox_P1_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P1_LongPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_P1_LongPress.Location = new System.Drawing.Point(630, 195);
            this.comboBox_P1_LongPress.Name = "comboBox_P1_LongPress";
            this.comboBox_P1_LongPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_P1_LongPress.TabIndex = 25;
            this.comboBox_P1_LongPress.Leave += new System.EventHandler(this.comboBox_P1_LongPress_Leave);
            // 
            // label_P2_ShortPress
            // 
            this.label_P2_ShortPress.AutoSize = true;
            this.label_P2_ShortPress.Location = new System.Drawing.Point(20, 234);
            this.label_P2_ShortPress.Name = "label_P2_ShortPress";
            this.label_P2_ShortPress.Text = "P2短按:";
            // 
            // comboBox_P2_ShortPress
            // 
            this.comboBox_P2_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P2_ShortPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_P2_ShortPress.Location = new System.Drawing.Point(130, 230);
            this.comboBox_P2_ShortPress.Name = "comboBox_P2_ShortPress";
            this.comboBox_P2_ShortPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_P2_ShortPress.TabIndex = 26;
            this.comboBox_P2_ShortPress.Leave += new System.EventHandler(this.comboBox_P2_ShortPress_Leave);
            // 
            // label_P2_LongPress
            // 
            this.label_P2_LongPress.AutoSize = true;
            this.label_P2_LongPress.Location = new System.Drawing.Point(270, 234);
            this.label_P2_LongPress.Name = "label_P2_LongPress";
            this.label_P2_LongPress.Text = "P2长按:";
            // 
            // comboBox_P2_LongPress
            // 
            this.comboBox_P2_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P2_LongPress.Items.AddRange(new object[] { "无", "扫描", "监听", "紧急报警", "功率切换", "VOX开关", "键盘锁" });
            this.comboBox_P2_LongPress.Location = new System.Drawing.Point(380, 230);
            this.comboBox_P2_LongPress.Name = "comboBox_P2_LongPress";
            this.comboBox_P2_LongPress.Size = new System.Drawing.Size(120, 20);
            this.comboBox_P2_LongPress.TabIndex = 27;
            this.comboBox_P2_LongPress.Leave += new System.EventHandler(this.comboBox_P2_LongPress_Leave);
            // 
            // label_LanguageDisplay
            // 
            this.label_LanguageDisplay.AutoSize = true;
            this.label_LanguageDisplay.Location = new System.Drawing.Point(520, 234);
            this.label_LanguageDisplay.Name = "label_LanguageDisplay";
            this.label_LanguageDisplay.Text = "语言显示:";
            // 
            // comboBox_LanguageDisplay
            // 
            this.comboBox_LanguageDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LanguageDisplay.Items.AddRange(new object[] { "中文", "English" });
            this.comboBox_LanguageDisplay.Location = new System.Drawing.Point(630, 230);
            this.comboBox_LanguageDisplay.Name = "comboBox_LanguageDisplay";
            this.comboBox_LanguageDisplay.Size = new System.Drawing.Size(120, 20);
            this.comboBox_LanguageDisplay.TabIndex = 28;
            this.comboBox_LanguageDisplay.Leave += new System.EventHandler(this.comboBox_LanguageDisplay_Leave);
            // 
            // label_BacklightLevel
            // 
            this.label_BacklightLevel.AutoSize = true;
            this.label_BacklightLevel.Location = new System.Drawing.Point(20, 269);
            this.label_BacklightLevel.Name = "label_BacklightLevel";
            this.label_BacklightLevel.Text = "背光亮度:";
            // 
            // comboBox_BacklightLevel
            // 
            this.comboBox_BacklightLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BacklightLevel.Items.AddRange(new object[] { "1级", "2级", "3级", "4级", "5级" });
            this.comboBox_BacklightLevel.Location = new System.Drawing.Point(130, 265);
            this.comboBox_BacklightLevel.Name = "comboBox_BacklightLevel";
            this.comboBox_BacklightLevel.Size = new System.Drawing.Size(120, 20);
            this.comboBox_BacklightLevel.TabIndex = 29;
            this.comboBox_BacklightLevel.Leave += new System.EventHandler(this.comboBox_BacklightLevel_Leave);
            // 
            // label_BacklightTime
            // 
            this.label_BacklightTime.AutoSize = true;
            this.label_BacklightTime.Location = new System.Drawing.Point(270, 269);
            this.label_BacklightTime.Name = "label_BacklightTime";
            this.label_BacklightTime.Text = "背光时间:";
            // 
            // comboBox_BacklightTime
            // 
            this.comboBox_BacklightTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BacklightTime.Items.AddRange(new object[] { "常亮", "5秒", "10秒", "15秒", "30秒" });
            this.comboBox_BacklightTime.Location = new System.Drawing.Point(380, 265);
            this.comboBox_BacklightTime.Name = "comboBox_BacklightTime";
            this.comboBox_BacklightTime.Size = new System.Drawing.Size(120, 20);
            this.comboBox_BacklightTime.TabIndex = 30;
            this.comboBox_BacklightTime.Leave += new System.EventHandler(this.comboBox_BacklightTime_Leave);
            // 
            // label_LockKeyTime
            // 
            this.label_LockKeyTime.AutoSize = true;
            this.label_LockKeyTime.Location = new System.Drawing.Point(520, 269);
            this.label_LockKeyTime.Name = "label_LockKeyTime";
            this.label_LockKeyTime.Text = "键盘锁定时间:";
            // 
            // comboBox_LockKeyTime
            // 
            this.comboBox_LockKeyTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LockKeyTime.Items.AddRange(new object[] { "关", "5秒", "10秒", "15秒", "30秒" });
            this.comboBox_LockKeyTime.Location = new System.Drawing.Point(630, 265);
            this.comboBox_LockKeyTime.Name = "comboBox_LockKeyTime";
            this.comboBox_LockKeyTime.Size = new System.Drawing.Size(120, 20);
            this.comboBox_LockKeyTime.TabIndex = 31;
            this.comboBox_LockKeyTime.Leave += new System.EventHandler(this.comboBox_LockKeyTime_Leave);
            // 
            // label_RemoteMoniTime
            // 
            this.label_RemoteMoniTime.AutoSize = true;
            this.label_RemoteMoniTime.Location = new System.Drawing.Point(20, 304);
            this.label_RemoteMoniTime.Name = "label_RemoteMoniTime";
            this.label_RemoteMoniTime.Text = "远程监听时间:";
            // 
            // comboBox_RemoteMoniTime
            // 
            this.comboBox_RemoteMoniTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RemoteMoniTime.Items.AddRange(new object[] { "10秒", "20秒", "30秒", "60秒" });
            this.comboBox_RemoteMoniTime.Location = new System.Drawing.Point(130, 300);
            this.comboBox_RemoteMoniTime.Name = "comboBox_RemoteMoniTime";
            this.comboBox_RemoteMoniTime.Size = new System.Drawing.Size(120, 20);
            this.comboBox_RemoteMoniTime.TabIndex = 32;
            this.comboBox_RemoteMoniTime.Leave += new System.EventHandler(this.comboBox_RemoteMoniTime_Leave);
            // 
            // label_LocalID
            // 
            this.label_LocalID.AutoSize = true;
            this.label_LocalID.Location = new System.Drawing.Point(270, 304);
            this.label_LocalID.Name = "label_LocalID";
            this.label_LocalID.Text = "本机ID:";
            // 
            // textBox_LocalID
            // 
            this.textBox_LocalID.Location = new System.Drawing.Point(380, 300);
            this.textBox_LocalID.Name = "textBox_LocalID";
            this.textBox_LocalID.Size = new System.Drawing.Size(120, 21);
            this.textBox_LocalID.TabIndex = 33;
            this.textBox_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_LocalID_KeyPress);
            this.textBox_LocalID.Leave += new System.EventHandler(this.textBox_LocalID_Leave);
            // 
            // checkBox_FreqDisplay
            // 
            this.checkBox_FreqDisplay.AutoSize = true;
            this.checkBox_FreqDisplay.Location = new System.Drawing.Point(520, 302);
            this.checkBox_FreqDisplay.Name = "checkBox_FreqDisplay";
            this.checkBox_FreqDisplay.Size = new System.Drawing.Size(120, 16);
            this.checkBox_FreqDisplay.TabIndex = 34;
            this.checkBox_FreqDisplay.Text = "信道频率显示";
            this.checkBox_FreqDisplay.UseVisualStyleBackColor = true;
            this.checkBox_FreqDisplay.CheckedChanged += new System.EventHandler(this.checkBox_FreqDisplay_CheckedChanged);
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.Location = new System.Drawing.Point(6, 6);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(200, 465);
            this.treeView1.TabIndex = 35;
            // 
            // label_ZoneName
            // 
            this.label_ZoneName.AutoSize = true;
            this.label_ZoneName.Location = new System.Drawing.Point(220, 12);
            this.label_ZoneName.Name = "label_ZoneName";
            this.label_ZoneName.Text = "区域名称:";
            // 
            // textBox_ZoneName
            // 
            this.textBox_ZoneName.Location = new System.Drawing.Point(290, 9);
            this.textBox_ZoneName.Name = "textBox_ZoneName";
            this.textBox_ZoneName.Size = new System.Drawing.Size(120, 21);
            this.textBox_ZoneName.TabIndex = 36;
            this.textBox_ZoneName.ReadOnly = true;
            // 
            // label_ChannelName
            // 
            this.label_ChannelName.AutoSize = true;
            this.label_ChannelName.Location = new System.Drawing.Point(430, 12);
            this.label_ChannelName.Name = "label_ChannelName";
            this.label_ChannelName.Text = "信道名称:";
            // 
            // textBox_ChannelName
            // 
            this.textBox_ChannelName.Location = new System.Drawing.Point(500, 9);
            this.textBox_ChannelName.Name = "textBox_ChannelName";
            this.textBox_ChannelName.Size = new System.Drawing.Size(120, 21);
            this.textBox_ChannelName.TabIndex = 37;
            this.textBox_ChannelName.ReadOnly = true;
            // 
            // button_ZoneAdd
            // 
            this.button_ZoneAdd.Location = new System.Drawing.Point(220, 40);
            this.button_ZoneAdd.Name = "button_ZoneAdd";
            this.button_ZoneAdd.Size = new System.Drawing.Size(75, 23);
            this.button_ZoneAdd.TabIndex = 38;
            this.button_ZoneAdd.Text = "添加区域";
            this.button_ZoneAdd.UseVisualStyleBackColor = true;
            this.button_ZoneAdd.Click += new System.EventHandler(this.button_ZoneAdd_Click);
            // 
            // button_ZoneDelete
            // 
            this.button_ZoneDelete.Location = new System.Drawing.Point(305, 40);
            this.button_ZoneDelete.Name = "button_ZoneDelete";
            this.button_ZoneDelete.Size = new System.Drawing.Size(75, 23);
            this.button_ZoneDelete.TabIndex = 39;
            this.button_ZoneDelete.Text = "删除区域";
            this.button_ZoneDelete.UseVisualStyleBackColor = true;
            this.button_ZoneDelete.Click += new System.EventHandler(this.button_ZoneDelete_Click);
            // 
            // button_ZoneFirst
            // 
            this.button_ZoneFirst.Location = new System.Drawing.Point(390, 40);
            this.button_ZoneFirst.Name = "button_ZoneFirst";
            this.button_ZoneFirst.Size = new System.Drawing.Size(75, 23);
            this.button_ZoneFirst.TabIndex = 40;
            this.button_ZoneFirst.Text = "第一个";
            this.button_ZoneFirst.UseVisualStyleBackColor = true;
            this.button_ZoneFirst.Click += new System.EventHandler(this.button_ZoneFirst_Click);
            // 
            // button_ZoneUp
            // 
            this.button_ZoneUp.Location = new System.Drawing.Point(475, 40);
            this.button_ZoneUp.Name = "button_ZoneUp";
            this.button_ZoneUp.Size = new System.Drawing.Size(75, 23);
            this.button_ZoneUp.TabIndex = 41;
            this.button_ZoneUp.Text = "上一个";
            this.button_ZoneUp.UseVisualStyleBackColor = true;
            this.button_ZoneUp.Click += new System.EventHandler(this.button_ZoneUp_Click);
            // 
            // button_ZoneDown
            // 
            this.button_ZoneDown.Location = new System.Drawing.Point(560, 40);
            this.button_ZoneDown.Name = "button_ZoneDown";
            this.button_ZoneDown.Size = new System.Drawing.Size(75, 23);
            this.button_ZoneDown.TabIndex = 42;
            this.button_ZoneDown.Text = "下一个";
            this.button_ZoneDown.UseVisualStyleBackColor = true;
            this.button_ZoneDown.Click += new System.EventHandler(this.button_ZoneDown_Click);
            // 
            // button_ZoneLast
            // 
            this.button_ZoneLast.Location = new System.Drawing.Point(645, 40);
            this.button_ZoneLast.Name = "button_ZoneLast";
            this.button_ZoneLast.Size = new System.Drawing.Size(75, 23);
            this.button_ZoneLast.TabIndex = 43;
            this.button_ZoneLast.Text = "最后一个";
            this.button_ZoneLast.UseVisualStyleBackColor = true;
            this.button_ZoneLast.Click += new System.EventHandler(this.button_ZoneLast_Click);
            // 
            // button_ChannelAdd
            // 
            this.button_ChannelAdd.Location = new System.Drawing.Point(220, 72);
            this.button_ChannelAdd.Name = "button_ChannelAdd";
            this.button_ChannelAdd.Size = new System.Drawing.Size(75, 23);
            this.button_ChannelAdd.TabIndex = 44;
            this.button_ChannelAdd.Text = "添加信道";
            this.button_ChannelAdd.UseVisualStyleBackColor = true;
            this.button_ChannelAdd.Click += new System.EventHandler(this.button_ChannelAdd_Click);
            // 
            // label_TxLinkman
            // 
            this.label_TxLinkman.AutoSize = true;
            this.label_TxLinkman.Location = new System.Drawing.Point(305, 77);
            this.label_TxLinkman.Name = "label_TxLinkman";
            this.label_TxLinkman.Text = "发射联系人:";
            // 
            // comboBox_TxLinkman
            // 
            this.comboBox_TxLinkman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TxLinkman.Enabled = false;
            this.comboBox_TxLinkman.Location = new System.Drawing.Point(390, 73);
            this.comboBox_TxLinkman.Name = "comboBox_TxLinkman";
            this.comboBox_TxLinkman.Size = new System.Drawing.Size(120, 20);
            this.comboBox_TxLinkman.TabIndex = 45;
            // 
            // dataGridView_ChannelInfo
            // 
            this.dataGridView_ChannelInfo.AllowUserToAddRows = false;
            this.dataGridView_ChannelInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ChannelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_ChannelInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ChannelInfo.Location = new System.Drawing.Point(220, 105);
            this.dataGridView_ChannelInfo.Name = "dataGridView_ChannelInfo";
            this.dataGridView_ChannelInfo.Size = new System.Drawing.Size(542, 366);
            this.dataGridView_ChannelInfo.TabIndex = 46;
            this.dataGridView_ChannelInfo.ReadOnly = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.label_ComPort);
            this.Controls.Add(this.comboBox_ComPort);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.button_Write);
            this.Controls.Add(this.tabControl1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户编程软件";
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Linkman.ResumeLayout(false);
            this.tabPage_SMS.ResumeLayout(false);
            this.tabPage_SMS.PerformLayout();
            this.tabPage_BaseConfig.ResumeLayout(false);
            this.tabPage_BaseConfig.PerformLayout();
            this.tabPage_Zone.ResumeLayout(false);
            this.tabPage_Zone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ChannelInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_ComPort;
        private System.Windows.Forms.ComboBox comboBox_ComPort;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Linkman;
        private System.Windows.Forms.TabPage tabPage_SMS;
        private System.Windows.Forms.TabPage tabPage_BaseConfig;
        private System.Windows.Forms.TabPage tabPage_Zone;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Alias;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_CallType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CallID;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SMS;
        private System.Windows.Forms.Button button_SMS_Add;
        private System.Windows.Forms.Button button_SMS_Insert;
        private System.Windows.Forms.Button button_SMS_Delete;
        private System.Windows.Forms.Label label_NoiseLevel;
        private System.Windows.Forms.ComboBox comboBox_NoiseLevel;
        private System.Windows.Forms.Label label_SavePowerMode;
        private System.Windows.Forms.ComboBox comboBox_SavePowerMode;
        private System.Windows.Forms.Label label_TOT;
        private System.Windows.Forms.ComboBox comboBox_TOT;
        private System.Windows.Forms.Label label_VoxLevel;
        private System.Windows.Forms.ComboBox comboBox_VoxLevel;
        private System.Windows.Forms.Label label_VoxDelayTime;
        private System.Windows.Forms.ComboBox comboBox_VoxDelayTime;
        private System.Windows.Forms.Label label_OpenAlertTone;
        private System.Windows.Forms.ComboBox comboBox_OpenAlertTone;
        private System.Windows.Forms.Label label_LowBatAlertTone;
        private System.Windows.Forms.ComboBox comboBox_LowBatAlertTone;
        private System.Windows.Forms.Label label_KeyAlertTone;
        private System.Windows.Forms.ComboBox comboBox_KeyAlertTone;
        private System.Windows.Forms.Label label_DigitCallAlertTone;
        private System.Windows.Forms.ComboBox comboBox_DigitCallAlertTone;
        private System.Windows.Forms.Label label_SMS_AlertTone;
        private System.Windows.Forms.ComboBox comboBox_SMS_AlertTone;
        private System.Windows.Forms.Label label_Voicebroadcast;
        private System.Windows.Forms.ComboBox comboBox_Voicebroadcast;
        private System.Windows.Forms.Label label_LongPressTime;
        private System.Windows.Forms.ComboBox comboBox_LongPressTime;
        private System.Windows.Forms.Label label_PF1_ShortPress;
        private System.Windows.Forms.ComboBox comboBox_PF1_ShortPress;
        private System.Windows.Forms.Label label_PF1_LongPress;
        private System.Windows.Forms.ComboBox comboBox_PF1_LongPress;
        private System.Windows.Forms.Label label_PF2_ShortPress;
        private System.Windows.Forms.ComboBox comboBox_PF2_ShortPress;
        private System.Windows.Forms.Label label_PF2_LongPress;
        private System.Windows.Forms.ComboBox comboBox_PF2_LongPress;
        private System.Windows.Forms.Label label_P1_ShortPress;
        private System.Windows.Forms.ComboBox comboBox_P1_ShortPress;
        private System.Windows.Forms.Label label_P1_LongPress;
        private System.Windows.Forms.ComboBox comboBox_P1_LongPress;
        private System.Windows.Forms.Label label_P2_ShortPress;
        private System.Windows.Forms.ComboBox comboBox_P2_ShortPress;
        private System.Windows.Forms.Label label_P2_LongPress;
        private System.Windows.Forms.ComboBox comboBox_P2_LongPress;
        private System.Windows.Forms.Label label_LanguageDisplay;
        private System.Windows.Forms.ComboBox comboBox_LanguageDisplay;
        private System.Windows.Forms.Label label_BacklightLevel;
        private System.Windows.Forms.ComboBox comboBox_BacklightLevel;
        private System.Windows.Forms.Label label_BacklightTime;
        private System.Windows.Forms.ComboBox comboBox_BacklightTime;
        private System.Windows.Forms.Label label_LockKeyTime;
        private System.Windows.Forms.ComboBox comboBox_LockKeyTime;
        private System.Windows.Forms.Label label_RemoteMoniTime;
        private System.Windows.Forms.ComboBox comboBox_RemoteMoniTime;
        private System.Windows.Forms.Label label_LocalID;
        private System.Windows.Forms.TextBox textBox_LocalID;
        private System.Windows.Forms.CheckBox checkBox_FreqDisplay;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label_ZoneName;
        private System.Windows.Forms.TextBox textBox_ZoneName;
        private System.Windows.Forms.Label label_ChannelName;
        private System.Windows.Forms.TextBox textBox_ChannelName;
        private System.Windows.Forms.Button button_ZoneAdd;
        private System.Windows.Forms.Button button_ZoneDelete;
        private System.Windows.Forms.Button button_ZoneFirst;
        private System.Windows.Forms.Button button_ZoneUp;
        private System.Windows.Forms.Button button_ZoneDown;
        private System.Windows.Forms.Button button_ZoneLast;
        private System.Windows.Forms.Button button_ChannelAdd;
        private System.Windows.Forms.Label label_TxLinkman;
        private System.Windows.Forms.ComboBox comboBox_TxLinkman;
        private System.Windows.Forms.DataGridView dataGridView_ChannelInfo;
    }
}
