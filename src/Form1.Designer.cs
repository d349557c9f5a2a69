using System;
using System.Windows.Forms;

namespace CountDown
{
    public partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.显示左半部分ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示全部QToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.删除该行DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripJianKong = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.清空CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripDone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.清空CToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.listViewCountDownDone = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.dtpAlarm = new System.Windows.Forms.DateTimePicker();
            this.checkBoxPlayMusic = new System.Windows.Forms.CheckBox();
            this.checkBoxPlayMusicLoop = new System.Windows.Forms.CheckBox();
            this.digitalClockCtrl1 = new SriClocks.DigitalClockCtrl();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBoxJianKong = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rbShiJian = new System.Windows.Forms.RadioButton();
            this.rbShiChang = new System.Windows.Forms.RadioButton();
            this.numericUpDownHours = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSecs = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDays = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownMins = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxMingCheng = new System.Windows.Forms.ComboBox();
            this.timerMingCheng = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewMingCheng = new System.Windows.Forms.DataGridView();
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GuanZhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZhuangTai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripMingCheng = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空CToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewCountDown = new System.Windows.Forms.DataGridView();
            this.XuHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MingCheng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShiChang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaoJiShi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShiCha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BianHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPlayMusic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPlayMusicLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MuBiaoShiJian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripCountDown = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除DToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnClearMusic = new System.Windows.Forms.Button();
            this.btnPlayMusic = new System.Windows.Forms.Button();
            this.btnMusic = new System.Windows.Forms.Button();
            this.tbMusic = new System.Windows.Forms.TextBox();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripMain.SuspendLayout();
            this.contextMenuStripJianKong.SuspendLayout();
            this.contextMenuStripDone.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMingCheng)).BeginInit();
            this.contextMenuStripMingCheng.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCountDown)).BeginInit();
            this.contextMenuStripCountDown.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowSetting,
            this.显示左半部分ZToolStripMenuItem,
            this.显示全部QToolStripMenuItem,
            this.toolStripSeparator1,
            this.删除该行DToolStripMenuItem,
            this.menuTopMost,
            this.关于AToolStripMenuItem,
            this.注册RToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            this.contextMenuStripMain.Size = new System.Drawing.Size(164, 164);
            // 
            // ShowSetting
            // 
            this.ShowSetting.CheckOnClick = true;
            this.ShowSetting.Name = "ShowSetting";
            this.ShowSetting.Size = new System.Drawing.Size(163, 22);
            this.ShowSetting.Text = "显示设置(&S)";
            this.ShowSetting.Click += new System.EventHandler(this.ShowSetting_Click);
            // 
            // 显示左半部分ZToolStripMenuItem
            // 
            this.显示左半部分ZToolStripMenuItem.CheckOnClick = true;
            this.显示左半部分ZToolStripMenuItem.Name = "显示左半部分ZToolStripMenuItem";
            this.显示左半部分ZToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.显示左半部分ZToolStripMenuItem.Text = "显示左半部分(&Z)";
            this.显示左半部分ZToolStripMenuItem.Click += new System.EventHandler(this.显示左半部分ZToolStripMenuItem_Click);
            // 
            // 显示全部QToolStripMenuItem
            // 
            this.显示全部QToolStripMenuItem.CheckOnClick = true;
            this.显示全部QToolStripMenuItem.Name = "显示全部QToolStripMenuItem";
            this.显示全部QToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.显示全部QToolStripMenuItem.Text = "显示全部(&Q)";
            this.显示全部QToolStripMenuItem.Click += new System.EventHandler(this.显示全部QToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(160, 6);
            // 
            // 删除该行DToolStripMenuItem
            // 
            this.删除该行DToolStripMenuItem.Name = "删除该行DToolStripMenuItem";
            this.删除该行DToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.删除该行DToolStripMenuItem.Text = "删除该行(&D）";
            this.删除该行DToolStripMenuItem.Click += new System.EventHandler(this.删除DToolStripMenuItem1_Click);
            // 
            // menuTopMost
            // 
            this.menuTopMost.CheckOnClick = true;
            this.menuTopMost.Name = "menuTopMost";
            this.menuTopMost.Size = new System.Drawing.Size(163, 22);
            this.menuTopMost.Text = "置顶(&T)";
            this.menuTopMost.Click += new System.EventHandler(this.menuTopMost_Click);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            this.关于AToolStripMenuItem.Visible = false;
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // 注册RToolStripMenuItem
            // 
            this.注册RToolStripMenuItem.Name = "注册RToolStripMenuItem";
            this.注册RToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.注册RToolStripMenuItem.Text = "注册(&R)";
            this.注册RToolStripMenuItem.Click += new System.EventHandler(this.注册RToolStripMenuItem_Click);
            // 
            // contextMenuStripJianKong
            // 
            this.contextMenuStripJianKong.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清空CToolStripMenuItem});
            this.contextMenuStripJianKong.Name = "contextMenuStripJianKong";
            this.contextMenuStripJianKong.Size = new System.Drawing.Size(117, 26);
            // 
            // 清空CToolStripMenuItem
            // 
            this.清空CToolStripMenuItem.Name = "清空CToolStripMenuItem";
            this.清空CToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.清空CToolStripMenuItem.Text = "清空(&C)";
            this.清空CToolStripMenuItem.Click += new System.EventHandler(this.清空CToolStripMenuItem_Click);
            // 
            // contextMenuStripDone
            // 
            this.contextMenuStripDone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清空CToolStripMenuItem1});
            this.contextMenuStripDone.Name = "contextMenuStripDone";
            this.contextMenuStripDone.Size = new System.Drawing.Size(117, 26);
            // 
            // 清空CToolStripMenuItem1
            // 
            this.清空CToolStripMenuItem1.Name = "清空CToolStripMenuItem1";
            this.清空CToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.清空CToolStripMenuItem1.Text = "清空(&C)";
            this.清空CToolStripMenuItem1.Click += new System.EventHandler(this.清空CToolStripMenuItem1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // listViewCountDownDone
            // 
            this.listViewCountDownDone.AllowDrop = true;
            this.listViewCountDownDone.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader10,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5});
            this.listViewCountDownDone.ContextMenuStrip = this.contextMenuStripDone;
            this.listViewCountDownDone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewCountDownDone.FullRowSelect = true;
            this.listViewCountDownDone.HideSelection = false;
            this.listViewCountDownDone.Location = new System.Drawing.Point(3, 17);
            this.listViewCountDownDone.Margin = new System.Windows.Forms.Padding(5);
            this.listViewCountDownDone.Name = "listViewCountDownDone";
            this.listViewCountDownDone.Size = new System.Drawing.Size(468, 150);
            this.listViewCountDownDone.TabIndex = 45;
            this.toolTip1.SetToolTip(this.listViewCountDownDone, "鼠标左键双击，重启该倒计时");
            this.listViewCountDownDone.UseCompatibleStateImageBehavior = false;
            this.listViewCountDownDone.View = System.Windows.Forms.View.Details;
            this.listViewCountDownDone.Click += new System.EventHandler(this.listViewCountDownDone_Click);
            this.listViewCountDownDone.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewCountDownDone_MouseDoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "序号";
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "名称";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 180;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "时长";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 105;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "播放";
            this.columnHeader1.Width = 63;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "音乐文件";
            this.columnHeader2.Width = 100;
            // 
            // dtpAlarm
            // 
            this.dtpAlarm.CustomFormat = "HH:mm:ss";
            this.dtpAlarm.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAlarm.Location = new System.Drawing.Point(34, 42);
            this.dtpAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.dtpAlarm.Name = "dtpAlarm";
            this.dtpAlarm.Size = new System.Drawing.Size(200, 21);
            this.dtpAlarm.TabIndex = 90;
            this.toolTip1.SetToolTip(this.dtpAlarm, "仅支持当天");
            // 
            // checkBoxPlayMusic
            // 
            this.checkBoxPlayMusic.AutoSize = true;
            this.checkBoxPlayMusic.Location = new System.Drawing.Point(8, 22);
            this.checkBoxPlayMusic.Margin = new System.Windows.Forms.Padding(5);
            this.checkBoxPlayMusic.Name = "checkBoxPlayMusic";
            this.checkBoxPlayMusic.Size = new System.Drawing.Size(48, 16);
            this.checkBoxPlayMusic.TabIndex = 93;
            this.checkBoxPlayMusic.Text = "音乐";
            this.toolTip1.SetToolTip(this.checkBoxPlayMusic, "任务倒计时结束时播放英语");
            this.checkBoxPlayMusic.UseVisualStyleBackColor = true;
            // 
            // checkBoxPlayMusicLoop
            // 
            this.checkBoxPlayMusicLoop.AutoSize = true;
            this.checkBoxPlayMusicLoop.Location = new System.Drawing.Point(8, 58);
            this.checkBoxPlayMusicLoop.Margin = new System.Windows.Forms.Padding(5);
            this.checkBoxPlayMusicLoop.Name = "checkBoxPlayMusicLoop";
            this.checkBoxPlayMusicLoop.Size = new System.Drawing.Size(72, 16);
            this.checkBoxPlayMusicLoop.TabIndex = 99;
            this.checkBoxPlayMusicLoop.Text = "循环播放";
            this.toolTip1.SetToolTip(this.checkBoxPlayMusicLoop, "慎用！勾选之后会一直播放音乐，除非手动停止");
            this.checkBoxPlayMusicLoop.UseVisualStyleBackColor = true;
            // 
            // digitalClockCtrl1
            // 
            this.digitalClockCtrl1.BackColor = System.Drawing.Color.Black;
            this.digitalClockCtrl1.CountDownTime = 10000;
            this.digitalClockCtrl1.Location = new System.Drawing.Point(9, 7);
            this.digitalClockCtrl1.Name = "digitalClockCtrl1";
            this.digitalClockCtrl1.SetClockType = SriClocks.ClockType.NoClockMode;
            this.digitalClockCtrl1.Size = new System.Drawing.Size(474, 63);
            this.digitalClockCtrl1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAdd.Location = new System.Drawing.Point(125, 245);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(62, 39);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(14, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 77;
            this.label1.Text = "名称：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBoxJianKong);
            this.groupBox1.Location = new System.Drawing.Point(6, 495);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 121);
            this.groupBox1.TabIndex = 88;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "监控";
            // 
            // richTextBoxJianKong
            // 
            this.richTextBoxJianKong.ContextMenuStrip = this.contextMenuStripJianKong;
            this.richTextBoxJianKong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxJianKong.Font = new System.Drawing.Font("宋体", 9F);
            this.richTextBoxJianKong.Location = new System.Drawing.Point(3, 17);
            this.richTextBoxJianKong.Name = "richTextBoxJianKong";
            this.richTextBoxJianKong.Size = new System.Drawing.Size(468, 101);
            this.richTextBoxJianKong.TabIndex = 0;
            this.richTextBoxJianKong.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.rbShiJian);
            this.groupBox2.Controls.Add(this.rbShiChang);
            this.groupBox2.Controls.Add(this.numericUpDownHours);
            this.groupBox2.Controls.Add(this.dtpAlarm);
            this.groupBox2.Controls.Add(this.numericUpDownSecs);
            this.groupBox2.Controls.Add(this.numericUpDownDays);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numericUpDownMins);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox2.Location = new System.Drawing.Point(16, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(295, 69);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "时长";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label7.Location = new System.Drawing.Point(87, 18);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 87;
            this.label7.Text = "天";
            this.label7.Visible = false;
            // 
            // rbShiJian
            // 
            this.rbShiJian.AutoSize = true;
            this.rbShiJian.Location = new System.Drawing.Point(11, 45);
            this.rbShiJian.Name = "rbShiJian";
            this.rbShiJian.Size = new System.Drawing.Size(14, 13);
            this.rbShiJian.TabIndex = 92;
            this.rbShiJian.UseVisualStyleBackColor = true;
            // 
            // rbShiChang
            // 
            this.rbShiChang.AutoSize = true;
            this.rbShiChang.Checked = true;
            this.rbShiChang.Location = new System.Drawing.Point(11, 18);
            this.rbShiChang.Name = "rbShiChang";
            this.rbShiChang.Size = new System.Drawing.Size(14, 13);
            this.rbShiChang.TabIndex = 91;
            this.rbShiChang.TabStop = true;
            this.rbShiChang.UseVisualStyleBackColor = true;
            // 
            // numericUpDownHours
            // 
            this.numericUpDownHours.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownHours.ForeColor = System.Drawing.SystemColors.MenuText;
            this.numericUpDownHours.Location = new System.Drawing.Point(36, 14);
            this.numericUpDownHours.Margin = new System.Windows.Forms.Padding(5);
            this.numericUpDownHours.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownHours.Name = "numericUpDownHours";
            this.numericUpDownHours.Size = new System.Drawing.Size(47, 21);
            this.numericUpDownHours.TabIndex = 0;
            this.numericUpDownHours.ValueChanged += new System.EventHandler(this.numericUpDownHours_ValueChanged);
            this.numericUpDownHours.Enter += new System.EventHandler(this.numericUpDownHours_Enter);
            // 
            // numericUpDownSecs
            // 
            this.numericUpDownSecs.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownSecs.ForeColor = System.Drawing.SystemColors.MenuText;
            this.numericUpDownSecs.Location = new System.Drawing.Point(217, 14);
            this.numericUpDownSecs.Margin = new System.Windows.Forms.Padding(5);
            this.numericUpDownSecs.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownSecs.Name = "numericUpDownSecs";
            this.numericUpDownSecs.Size = new System.Drawing.Size(47, 21);
            this.numericUpDownSecs.TabIndex = 2;
            this.numericUpDownSecs.Enter += new System.EventHandler(this.numericUpDownSecs_Enter);
            // 
            // numericUpDownDays
            // 
            this.numericUpDownDays.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownDays.Enabled = false;
            this.numericUpDownDays.ForeColor = System.Drawing.SystemColors.MenuText;
            this.numericUpDownDays.Location = new System.Drawing.Point(35, 14);
            this.numericUpDownDays.Margin = new System.Windows.Forms.Padding(5);
            this.numericUpDownDays.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownDays.Name = "numericUpDownDays";
            this.numericUpDownDays.Size = new System.Drawing.Size(47, 21);
            this.numericUpDownDays.TabIndex = 86;
            this.numericUpDownDays.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(269, 18);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 75;
            this.label4.Text = "秒";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(172, 18);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 73;
            this.label3.Text = "分钟";
            // 
            // numericUpDownMins
            // 
            this.numericUpDownMins.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownMins.ForeColor = System.Drawing.SystemColors.MenuText;
            this.numericUpDownMins.Location = new System.Drawing.Point(124, 14);
            this.numericUpDownMins.Margin = new System.Windows.Forms.Padding(5);
            this.numericUpDownMins.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownMins.Name = "numericUpDownMins";
            this.numericUpDownMins.Size = new System.Drawing.Size(47, 21);
            this.numericUpDownMins.TabIndex = 1;
            this.numericUpDownMins.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownMins.Enter += new System.EventHandler(this.numericUpDownMins_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(84, 18);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 71;
            this.label2.Text = "小时";
            // 
            // comboBoxMingCheng
            // 
            this.comboBoxMingCheng.Font = new System.Drawing.Font("宋体", 9F);
            this.comboBoxMingCheng.FormattingEnabled = true;
            this.comboBoxMingCheng.Location = new System.Drawing.Point(71, 20);
            this.comboBoxMingCheng.Name = "comboBoxMingCheng";
            this.comboBoxMingCheng.Size = new System.Drawing.Size(240, 20);
            this.comboBoxMingCheng.TabIndex = 0;
            // 
            // timerMingCheng
            // 
            this.timerMingCheng.Interval = 2000;
            this.timerMingCheng.Tick += new System.EventHandler(this.timerMingCheng_Tick);
            // 
            // dataGridViewMingCheng
            // 
            this.dataGridViewMingCheng.AllowDrop = true;
            this.dataGridViewMingCheng.AllowUserToAddRows = false;
            this.dataGridViewMingCheng.AllowUserToResizeRows = false;
            this.dataGridViewMingCheng.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewMingCheng.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMingCheng.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checked,
            this.GuanZhu,
            this.ZhuangTai});
            this.dataGridViewMingCheng.ContextMenuStrip = this.contextMenuStripMingCheng;
            this.dataGridViewMingCheng.Location = new System.Drawing.Point(499, 320);
            this.dataGridViewMingCheng.MultiSelect = false;
            this.dataGridViewMingCheng.Name = "dataGridViewMingCheng";
            this.dataGridViewMingCheng.RowHeadersVisible = false;
            this.dataGridViewMingCheng.RowTemplate.Height = 23;
            this.dataGridViewMingCheng.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMingCheng.Size = new System.Drawing.Size(327, 293);
            this.dataGridViewMingCheng.TabIndex = 90;
            this.dataGridViewMingCheng.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMingCheng_CellClick);
            this.dataGridViewMingCheng.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMingCheng_CellEndEdit);
            this.dataGridViewMingCheng.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewMingCheng_RowPostPaint);
            this.dataGridViewMingCheng.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewMingCheng_DragDrop);
            this.dataGridViewMingCheng.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridViewMingCheng_DragOver);
            this.dataGridViewMingCheng.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMingCheng_MouseDown);
            this.dataGridViewMingCheng.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMingCheng_MouseMove);
            this.dataGridViewMingCheng.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMingCheng_MouseUp);
            // 
            // Checked
            // 
            this.Checked.HeaderText = "勾选";
            this.Checked.Name = "Checked";
            this.Checked.Width = 40;
            // 
            // GuanZhu
            // 
            this.GuanZhu.HeaderText = "历史任务名称";
            this.GuanZhu.Name = "GuanZhu";
            this.GuanZhu.Width = 180;
            // 
            // ZhuangTai
            // 
            this.ZhuangTai.HeaderText = "状态";
            this.ZhuangTai.Name = "ZhuangTai";
            // 
            // contextMenuStripMingCheng
            // 
            this.contextMenuStripMingCheng.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除DToolStripMenuItem,
            this.清空CToolStripMenuItem2});
            this.contextMenuStripMingCheng.Name = "contextMenuStripMingCheng";
            this.contextMenuStripMingCheng.Size = new System.Drawing.Size(118, 48);
            // 
            // 删除DToolStripMenuItem
            // 
            this.删除DToolStripMenuItem.Name = "删除DToolStripMenuItem";
            this.删除DToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.删除DToolStripMenuItem.Text = "删除(&D)";
            this.删除DToolStripMenuItem.Click += new System.EventHandler(this.删除DToolStripMenuItem_Click);
            // 
            // 清空CToolStripMenuItem2
            // 
            this.清空CToolStripMenuItem2.Name = "清空CToolStripMenuItem2";
            this.清空CToolStripMenuItem2.Size = new System.Drawing.Size(117, 22);
            this.清空CToolStripMenuItem2.Text = "清空(&C)";
            this.清空CToolStripMenuItem2.Click += new System.EventHandler(this.清空CToolStripMenuItem2_Click);
            // 
            // dataGridViewCountDown
            // 
            this.dataGridViewCountDown.AllowUserToAddRows = false;
            this.dataGridViewCountDown.AllowUserToResizeRows = false;
            this.dataGridViewCountDown.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCountDown.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewCountDown.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XuHao,
            this.MingCheng,
            this.ShiChang,
            this.DaoJiShi,
            this.ShiCha,
            this.BianHao,
            this.IsPlayMusic,
            this.MusicFile,
            this.IsPlayMusicLoop,
            this.MuBiaoShiJian});
            this.dataGridViewCountDown.ContextMenuStrip = this.contextMenuStripMain;
            this.dataGridViewCountDown.Location = new System.Drawing.Point(9, 76);
            this.dataGridViewCountDown.MultiSelect = false;
            this.dataGridViewCountDown.Name = "dataGridViewCountDown";
            this.dataGridViewCountDown.RowHeadersVisible = false;
            this.dataGridViewCountDown.RowTemplate.Height = 23;
            this.dataGridViewCountDown.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCountDown.Size = new System.Drawing.Size(474, 231);
            this.dataGridViewCountDown.TabIndex = 91;
            // 
            // XuHao
            // 
            this.XuHao.HeaderText = "序号";
            this.XuHao.Name = "XuHao";
            this.XuHao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.XuHao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.XuHao.Width = 40;
            // 
            // MingCheng
            // 
            this.MingCheng.HeaderText = "名称";
            this.MingCheng.Name = "MingCheng";
            this.MingCheng.Width = 180;
            // 
            // ShiChang
            // 
            this.ShiChang.HeaderText = "时长";
            this.ShiChang.Name = "ShiChang";
            this.ShiChang.Width = 120;
            // 
            // DaoJiShi
            // 
            this.DaoJiShi.HeaderText = "倒计时";
            this.DaoJiShi.Name = "DaoJiShi";
            this.DaoJiShi.Width = 120;
            // 
            // ShiCha
            // 
            this.ShiCha.HeaderText = "时差";
            this.ShiCha.Name = "ShiCha";
            this.ShiCha.Width = 70;
            // 
            // BianHao
            // 
            this.BianHao.HeaderText = "编号";
            this.BianHao.Name = "BianHao";
            this.BianHao.Visible = false;
            // 
            // IsPlayMusic
            // 
            this.IsPlayMusic.HeaderText = "播放";
            this.IsPlayMusic.Name = "IsPlayMusic";
            this.IsPlayMusic.Width = 40;
            // 
            // MusicFile
            // 
            this.MusicFile.HeaderText = "音乐文件";
            this.MusicFile.Name = "MusicFile";
            // 
            // IsPlayMusicLoop
            // 
            this.IsPlayMusicLoop.HeaderText = "循环播放";
            this.IsPlayMusicLoop.Name = "IsPlayMusicLoop";
            // 
            // MuBiaoShiJian
            // 
            this.MuBiaoShiJian.HeaderText = "目标时间";
            this.MuBiaoShiJian.Name = "MuBiaoShiJian";
            this.MuBiaoShiJian.Width = 130;
            // 
            // contextMenuStripCountDown
            // 
            this.contextMenuStripCountDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除DToolStripMenuItem1});
            this.contextMenuStripCountDown.Name = "contextMenuStripCountDown";
            this.contextMenuStripCountDown.Size = new System.Drawing.Size(118, 26);
            // 
            // 删除DToolStripMenuItem1
            // 
            this.删除DToolStripMenuItem1.Name = "删除DToolStripMenuItem1";
            this.删除DToolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.删除DToolStripMenuItem1.Text = "删除(&D)";
            this.删除DToolStripMenuItem1.Click += new System.EventHandler(this.删除DToolStripMenuItem1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listViewCountDownDone);
            this.groupBox3.Location = new System.Drawing.Point(9, 320);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(474, 170);
            this.groupBox3.TabIndex = 92;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "已结束任务";
            // 
            // btnClearMusic
            // 
            this.btnClearMusic.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnClearMusic.Location = new System.Drawing.Point(232, 15);
            this.btnClearMusic.Margin = new System.Windows.Forms.Padding(5);
            this.btnClearMusic.Name = "btnClearMusic";
            this.btnClearMusic.Size = new System.Drawing.Size(40, 28);
            this.btnClearMusic.TabIndex = 97;
            this.btnClearMusic.Text = "清空";
            this.btnClearMusic.UseVisualStyleBackColor = false;
            this.btnClearMusic.Click += new System.EventHandler(this.btnClearMusic_Click);
            // 
            // btnPlayMusic
            // 
            this.btnPlayMusic.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnPlayMusic.Location = new System.Drawing.Point(187, 15);
            this.btnPlayMusic.Margin = new System.Windows.Forms.Padding(5);
            this.btnPlayMusic.Name = "btnPlayMusic";
            this.btnPlayMusic.Size = new System.Drawing.Size(43, 28);
            this.btnPlayMusic.TabIndex = 96;
            this.btnPlayMusic.Text = "试听";
            this.btnPlayMusic.UseVisualStyleBackColor = false;
            this.btnPlayMusic.Click += new System.EventHandler(this.btnPlayMusic_Click);
            // 
            // btnMusic
            // 
            this.btnMusic.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnMusic.Location = new System.Drawing.Point(146, 15);
            this.btnMusic.Margin = new System.Windows.Forms.Padding(5);
            this.btnMusic.Name = "btnMusic";
            this.btnMusic.Size = new System.Drawing.Size(40, 28);
            this.btnMusic.TabIndex = 95;
            this.btnMusic.Text = "浏览";
            this.btnMusic.UseVisualStyleBackColor = false;
            this.btnMusic.Click += new System.EventHandler(this.btnMusic_Click_1);
            // 
            // tbMusic
            // 
            this.tbMusic.BackColor = System.Drawing.SystemColors.Window;
            this.tbMusic.Location = new System.Drawing.Point(58, 20);
            this.tbMusic.Margin = new System.Windows.Forms.Padding(5);
            this.tbMusic.Name = "tbMusic";
            this.tbMusic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbMusic.Size = new System.Drawing.Size(86, 21);
            this.tbMusic.TabIndex = 94;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(109, 49);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(75, 31);
            this.axWindowsMediaPlayer1.TabIndex = 98;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.comboBoxMingCheng);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.btnAdd);
            this.groupBox4.Location = new System.Drawing.Point(499, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(327, 300);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "增加任务";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxPlayMusic);
            this.groupBox5.Controls.Add(this.tbMusic);
            this.groupBox5.Controls.Add(this.btnClearMusic);
            this.groupBox5.Controls.Add(this.btnPlayMusic);
            this.groupBox5.Controls.Add(this.checkBoxPlayMusicLoop);
            this.groupBox5.Controls.Add(this.btnMusic);
            this.groupBox5.Controls.Add(this.axWindowsMediaPlayer1);
            this.groupBox5.Location = new System.Drawing.Point(16, 139);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(295, 89);
            this.groupBox5.TabIndex = 100;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "任务倒计时结束时播放提醒音乐";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "循环播放";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(836, 617);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dataGridViewCountDown);
            this.Controls.Add(this.dataGridViewMingCheng);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.digitalClockCtrl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多任务倒计时v3.6";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.contextMenuStripMain.ResumeLayout(false);
            this.contextMenuStripJianKong.ResumeLayout(false);
            this.contextMenuStripDone.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMingCheng)).EndInit();
            this.contextMenuStripMingCheng.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCountDown)).EndInit();
            this.contextMenuStripCountDown.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SriClocks.DigitalClockCtrl digitalClockCtrl1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripJianKong;
        private System.Windows.Forms.ToolStripMenuItem 清空CToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem ShowSetting;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注册RToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem menuTopMost;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDone;
        private System.Windows.Forms.ToolStripMenuItem 清空CToolStripMenuItem1;
        private ListView listViewCountDownDone;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader10;
        private Button btnAdd;
        private Label label1;
        private GroupBox groupBox1;
        private RichTextBox richTextBoxJianKong;
        private GroupBox groupBox2;
        private Label label7;
        private RadioButton rbShiJian;
        private RadioButton rbShiChang;
        private NumericUpDown numericUpDownHours;
        private DateTimePicker dtpAlarm;
        private NumericUpDown numericUpDownSecs;
        private NumericUpDown numericUpDownDays;
        private Label label4;
        private Label label3;
        private NumericUpDown numericUpDownMins;
        private Label label2;
        private ComboBox comboBoxMingCheng;
        private Timer timerMingCheng;
        private DataGridView dataGridViewMingCheng;
        private DataGridView dataGridViewCountDown;
        private ContextMenuStrip contextMenuStripCountDown;
        private ToolStripMenuItem 删除DToolStripMenuItem1;
        private ToolStripMenuItem 删除该行DToolStripMenuItem;
        private GroupBox groupBox3;
        private Button btnClearMusic;
        private Button btnPlayMusic;
        private Button btnMusic;
        private TextBox tbMusic;
        private CheckBox checkBoxPlayMusic;
        private ToolStripMenuItem 显示全部QToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private ContextMenuStrip contextMenuStripMingCheng;
        private ToolStripMenuItem 删除DToolStripMenuItem;
        private CheckBox checkBoxPlayMusicLoop;
        private DataGridViewCheckBoxColumn Checked;
        private DataGridViewTextBoxColumn GuanZhu;
        private DataGridViewTextBoxColumn ZhuangTai;
        private DataGridViewTextBoxColumn XuHao;
        private DataGridViewTextBoxColumn MingCheng;
        private DataGridViewTextBoxColumn ShiChang;
        private DataGridViewTextBoxColumn DaoJiShi;
        private DataGridViewTextBoxColumn ShiCha;
        private DataGridViewTextBoxColumn BianHao;
        private DataGridViewTextBoxColumn IsPlayMusic;
        private DataGridViewTextBoxColumn MusicFile;
        private DataGridViewTextBoxColumn IsPlayMusicLoop;
        private DataGridViewTextBoxColumn MuBiaoShiJian;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private ToolStripMenuItem 显示左半部分ZToolStripMenuItem;
        private ToolStripMenuItem 清空CToolStripMenuItem2;
    }
}
