/*
 * Keeps several countdown tasks running in one window, sounds an alarm and logs each one when its
 * time is up, and saves unfinished tasks and used names between runs. Form1_Load reads the
 * registration state and config, then starts two timers. btnAdd_Click and the delete handler
 * rebuild the task grid in order of target time. timer1_Tick (once a second) refreshes the
 * remaining time, then moves tasks that are due to the finished list, plays their music and
 * flashes the taskbar. The task grid's hidden BianHao cell is a key into gDictRenWu, which holds
 * each task's target time. Form1_FormClosing writes the names, history and grid back to config.ini
 * in "@@"/"##"-separated strings, which LoadConfig parses on the next start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CountDown
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Filled in Form1_Load; only its MacAddress is read, and only for the registration check.
        /// </summary>
        private Computer gComputer;
        private string gsMACAddress;
        /// <summary>
        /// Set only in Form1_Load. While false, btnAdd_Click cuts any new task down to 120 seconds.
        /// </summary>
        private bool gbRegistered;
        /// <summary>
        /// Passed to List.Sort so glistSTCountDown ends up in ascending order of target time.
        /// </summary>
        private CountTimeSorter gCountTimeSorter;

        /// <summary>
        /// Win32 FlashWindowEx flags, combined in FlashWin: flash the taskbar button and keep
        /// flashing until the window comes to the foreground.
        /// </summary>
        public const uint FLASHW_TRAY = 2;
        public const uint FLASHW_TIMERNOFG = 12;

        /// <summary>
        /// Per-tick flag in timer1_Tick: set when a row has expired, so the next row still running
        /// becomes the one the big clock counts down to.
        /// </summary>
        private bool gbShiJianDao;
        private bool gbIsPlayMusicLoop;

        /// <summary>
        /// Takes a FLASHWINFO by reference. Its cbSize must hold the struct's marshalled size or
        /// the call has no effect.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FlashWindowEx", CharSet = CharSet.Unicode)]
        private static extern void FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>
        /// Key/value settings store, indexed by string. Its file path is set in Form1_Load before
        /// LoadConfig reads from it.
        /// </summary>
        private ConfigFile cf = ConfigFile.Instanse;
        /// <summary>
        /// Run counter read from the registry, incremented and written back on each start.
        /// </summary>
        private int gnUseTime = 1;
        /// <summary>
        /// Names shown in the history grid, kept alongside its rows to avoid adding duplicate
        /// names; rows and list entries are removed together.
        /// </summary>
        private List<string> glistMingCheng = new List<string>();
        /// <summary>
        /// Target time of every task, keyed by its number. Entries are only ever added here, so
        /// Count is always an unused key for the next task, and deleting a grid row leaves its
        /// entry in place.
        /// </summary>
        private Dictionary<int, DateTime> gDictRenWu = new Dictionary<int, DateTime>();
        /// <summary>
        /// Working list rebuilt from the grid on each add or delete, then sorted and written back
        /// to the grid. The grid is the lasting record of running tasks, not this list.
        /// </summary>
        private List<STCountDown> glistSTCountDown = new List<STCountDown>();
        /// <summary>
        /// These gs* fields hold the values of the row being checked in timer1_Tick and are cleared
        /// at the start of each tick.
        /// </summary>
        private string gsIsPlayMusic = string.Empty;
        private string gsMusicFile = string.Empty;
        private string gsIsPlayMusicLoop = string.Empty;
        private string gsBianHao = string.Empty;
        /// <summary>
        /// Row indexes of tasks that expired during the current tick. They are removed after the
        /// scan so the loop's indexes stay valid.
        /// </summary>
        private List<int> gnlistDaiShanChu = new List<int>();
        /// <summary>
        /// Drag-and-drop state for reordering the history grid. -1 means no row.
        /// indexOfItemUnderMouseOver is the row showing the red drop marker.
        /// </summary>
        private int indexOfItemUnderMouseToDrag = -1;
        private int indexOfItemUnderMouseToDrop = -1;
        private int indexOfItemUnderMouseOver = -1;
        /// <summary>
        /// Area around the mouse-down point, the size of the system drag threshold. Dragging starts
        /// only once the mouse leaves it; Rectangle.Empty means no drag is pending.
        /// </summary>
        private Rectangle dragBoxFromMouseDown = Rectangle.Empty;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws attention to the window when a task ends: the taskbar button flashes every 500 ms
        /// until the user brings the window forward.
        /// </summary>
        private void FlashWin()
        {
            FLASHWINFO flashInfo = new FLASHWINFO();
            // The API needs the struct's size in cbSize to tell which version of the struct it was
            // given.
            flashInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(flashInfo));
            flashInfo.hwnd = this.Handle;
            flashInfo.dwFlags = FLASHW_TRAY | FLASHW_TIMERNOFG;
            flashInfo.uCount = 3;
            flashInfo.dwTimeout = 500;
            FlashWindowEx(ref flashInfo);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // A second process with the same name exits at once, without the close prompt, so only
            // one copy runs the clocks and writes the config file.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show("您已经打开本软件，请不要重复打开！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                FormClosing -= Form1_FormClosing;
                Application.Exit();
                return;
            }

            // The registry work below decides gbRegistered and bumps the run counter. It opens a
            // key under HKEY_LOCAL_MACHINE for writing, which can need elevated rights; an
            // exception here is not caught.
            gComputer = new Computer();
            gsMACAddress = "";
            gsMACAddress = gComputer.MacAddress;
            // If no MAC address is found, a fixed placeholder is used instead. Its first two
            // characters then take part in the check below.
            if (gsMACAddress == "" || gsMACAddress == "unknow")
            {
                gsMACAddress = "MACFAILDZZY";
            }
            string sMacPrefix = gsMACAddress.Substring(0, 2);

            RegistryKey localMachine = Registry.LocalMachine;
            // On the first run the key is missing, so it is created with an empty license and a
            // use count of 1, and the program stays unregistered.
            RegistryKey key = localMachine.OpenSubKey("SOFTWARE\\Prirevik\\CountDown", true);
            if (key == null)
            {
                key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\CountDown");
                key.SetValue("license", "");
                key.SetValue("usetime", "1");
                gnUseTime = 1;
            }
            else
            {
                // The license counts as valid if it is longer than 7 characters and contains "OU",
                // and also contains the MAC's first two characters. When the MAC lookup failed,
                // that last test is skipped.
                string sLicense = key.GetValue("license").ToString();
                if (sLicense.Length > 7 && sLicense.Contains("OU"))
                {
                    if (gsMACAddress != "MACFAILDZZY")
                    {
                        if (sLicense.Contains(sMacPrefix))
                        {
                            gbRegistered = true;
                        }
                    }
                    else
                    {
                        gbRegistered = true;
                    }
                }
                // The stored count must parse as an int. Each start adds one and writes it back,
                // so the third run stores "3".
                string sUseTime = key.GetValue("usetime").ToString();
                gnUseTime = int.Parse(sUseTime);
                gnUseTime++;
                sUseTime = gnUseTime.ToString();
                key.SetValue("usetime", sUseTime);
            }
            localMachine.Close();

            digitalClockCtrl1.SetClockType = SriClocks.ClockType.NoClockMode;
            digitalClockCtrl1.ClockDisplayFormat = SriClocks.ClockFormat.TwentyFourHourFormat;
            // Starts in the compact 510x353 layout: only the clock and the running-task grid are
            // visible. The context-menu size handlers switch between the other layouts.
            this.Height = 353;
            this.Width = 510;
            dtpAlarm.Format = DateTimePickerFormat.Custom;
            dtpAlarm.CustomFormat = "HH:mm:ss";
            // Sets the default alarm time to five minutes from now, so a quick alarm needs no
            // editing.
            dtpAlarm.Value = DateTime.Now.AddMinutes(5);
            gCountTimeSorter = new CountTimeSorter();
            // The config file sits next to the executable, and it must be set before LoadConfig
            // reads from cf.
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";
            // A corrupt or partly readable config must not stop the program. Anything loaded
            // before the error stays, and the timers still start.
            try
            {
                LoadConfig();
            }
            catch (Exception)
            {
            }
            dataGridViewMingCheng.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewMingCheng.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCountDown.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCountDown.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            timer1.Start();
            timerMingCheng.Start();
        }

        /// <summary>
        /// Fills the name combo, the history grid and the running tasks from the three config keys.
        /// The string formats match those written in Form1_FormClosing.
        /// </summary>
        private void LoadConfig()
        {
            // Saved as "@@a@@b". RemoveEmptyEntries drops the empty piece before the first
            // separator, so this yields "a" and "b".
            string sMingCheng = cf["MingCheng"];
            if (!string.IsNullOrEmpty(sMingCheng))
            {
                foreach (string name in sMingCheng.Split(new string[] { "@@" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    comboBoxMingCheng.Items.Add(name);
                }
            }

            // Names from the last run are added checked, with the status "上次任务".
            // timerMingCheng_Tick replaces that status within two seconds.
            string sLiShiMingCheng = cf["LiShiMingCheng"];
            if (!string.IsNullOrEmpty(sLiShiMingCheng))
            {
                foreach (string name in sLiShiMingCheng.Split(new string[] { "@@" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int rowIndex = dataGridViewMingCheng.Rows.Add();
                    DataGridViewRow row = dataGridViewMingCheng.Rows[rowIndex];
                    row.Cells["Checked"].Value = 1;
                    row.Cells["GuanZhu"].Value = name;
                    row.Cells["ZhuangTai"].Value = "上次任务";
                    glistMingCheng.Add(name);
                }
            }

            string sRenWu = cf["RenWu"];
            if (!string.IsNullOrEmpty(sRenWu))
            {
                foreach (string task in sRenWu.Split(new string[] { "@@" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (string.IsNullOrEmpty(task))
                    {
                        continue;
                    }
                    // Each task record is target##name##duration##playFlag##musicFile##loopFlag,
                    // in that order, so parts[1] to parts[5] must be present.
                    string[] parts = task.Split(new string[] { "##" }, StringSplitOptions.None);
                    if (string.IsNullOrEmpty(parts[0]))
                    {
                        continue;
                    }
                    DateTime target = Convert.ToDateTime(parts[0]);
                    // A task with a minute or less left, or already overdue, is dropped instead of
                    // being restored. For example, a target 30 seconds away is skipped.
                    if ((target - DateTime.Now).TotalSeconds > 60)
                    {
                        STCountDown countDown;
                        countDown.sMingCheng = parts[1];
                        countDown.datetime = target;
                        countDown.sShiChang = parts[2];
                        countDown.sIsPlayMusic = parts[3];
                        countDown.sMusic = parts[4];
                        // Task numbers are given out again from zero on each start. Saved rows
                        // come back in saved order, which is the sorted order of the last run's
                        // grid.
                        int nBianHao = gDictRenWu.Count;
                        countDown.nBianHao = nBianHao;
                        countDown.sIsPlayMusicLoop = parts[5];
                        glistSTCountDown.Add(countDown);
                        gDictRenWu.Add(nBianHao, target);

                        int rowIndex = dataGridViewCountDown.Rows.Add();
                        DataGridViewRow row = dataGridViewCountDown.Rows[rowIndex];
                        row.Cells["XuHao"].Value = (nBianHao + 1).ToString();
                        row.Cells["MingCheng"].Value = countDown.sMingCheng;
                        row.Cells["ShiChang"].Value = countDown.sShiChang;
                        row.Cells["BianHao"].Value = countDown.nBianHao;
                        row.Cells["IsPlayMusic"].Value = countDown.sIsPlayMusic;
                        row.Cells["MusicFile"].Value = countDown.sMusic;
                        row.Cells["IsPlayMusicLoop"].Value = countDown.sIsPlayMusicLoop;
                        row.Cells["MuBiaoShiJian"].Value = countDown.datetime.ToString();
                    }
                }

                // The clock counts down to the first restored task, which is the earliest because
                // the grid was sorted when it was saved.
                if (glistSTCountDown.Count > 0)
                {
                    TimeSpan remaining = glistSTCountDown[0].datetime - DateTime.Now;
                    digitalClockCtrl1.CountDownTime = Convert.ToInt32(remaining.TotalMilliseconds);
                    digitalClockCtrl1.SetClockType = SriClocks.ClockType.CountDown;
                }
            }
        }

        /// <summary>
        /// Hours can reach 24 in the spin box. Reaching 24 snaps the whole duration to 23:59:59, so
        /// a duration stays under one day.
        /// </summary>
        private void numericUpDownHours_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numericUpDownHours.Value) >= 24)
            {
                numericUpDownHours.Value = 23;
                numericUpDownMins.Value = 59;
                numericUpDownSecs.Value = 59;
            }
        }

        /// <summary>
        /// Adds a task from the input panel, then rebuilds the task grid in order of target time
        /// and points the clock at the earliest task.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int nSeconds = 0;
            string sShiChang = "";
            // In duration mode the fields are added up in seconds; for example, 1 h 2 min 5 s
            // gives 3600 + 120 + 5 = 3725.
            if (rbShiChang.Checked)
            {
                nSeconds = Convert.ToInt32(numericUpDownHours.Value) * 3600 + Convert.ToInt32(numericUpDownMins.Value) * 60 + Convert.ToInt32(numericUpDownSecs.Value);
                sShiChang = numericUpDownHours.Value.ToString() + "小时" + numericUpDownMins.Value.ToString() + "分钟" + numericUpDownSecs.Value.ToString() + "秒";
            }
            else if (rbShiJian.Checked)
            {
                // In clock-time mode the picker's time is always taken as today. A time that has
                // already passed gives a negative span and is rejected below.
                sShiChang = DateTime.Now.ToString("yyyy-MM-dd ") + dtpAlarm.Value.ToString(" HH:mm:ss");
                TimeSpan span = DateTime.Parse(sShiChang) - DateTime.Now;
                nSeconds = Convert.ToInt32(span.TotalSeconds);
            }
            else
            {
                return;
            }

            if (nSeconds <= 0)
            {
                MessageBox.Show("时间设置不正确！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Unregistered copies keep the task but shorten it to 2 minutes and change the shown
            // duration to match.
            if (!gbRegistered && nSeconds > 120)
            {
                MessageBox.Show("该软件尚未注册，环节时长只能设置为2分钟以内！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                sShiChang = "0小时2分钟0秒";
                nSeconds = 120;
            }

            // An empty name is stored as "<空>", so every task and history row has a name that is
            // not empty.
            string sMingCheng = comboBoxMingCheng.Text;
            if ("" == sMingCheng)
            {
                sMingCheng = "<空>";
            }
            if (!comboBoxMingCheng.Items.Contains(sMingCheng))
            {
                comboBoxMingCheng.Items.Insert(0, sMingCheng);
            }
            // A name not seen before is added to the history grid with the status "正在计时". Its
            // checkbox starts ticked, so clicking the row copies the name back.
            if (!glistMingCheng.Contains(sMingCheng))
            {
                glistMingCheng.Add(sMingCheng);
                glistMingCheng.Sort();
                int nameRowIndex = dataGridViewMingCheng.Rows.Add();
                DataGridViewRow nameRow = dataGridViewMingCheng.Rows[nameRowIndex];
                nameRow.Cells["Checked"].Value = 1;
                nameRow.Cells["GuanZhu"].Value = sMingCheng;
                nameRow.Cells["ZhuangTai"].Value = "正在计时";
            }

            // The task plays music only if the box is ticked and a file path is given. Flags are
            // stored as "是"/"否" strings, and timer1_Tick and the finished list compare against
            // these.
            string sMusic = tbMusic.Text;
            string sIsPlayMusic = "否";
            if (checkBoxPlayMusic.Checked && sMusic != "")
            {
                sIsPlayMusic = "是";
            }
            string sIsPlayMusicLoop = "否";
            if (checkBoxPlayMusicLoop.Checked)
            {
                sIsPlayMusicLoop = "是";
            }

            int nBianHao = 0;
            // The list is rebuilt from the grid's rows, because rows may have expired or been
            // deleted since the last add. Each row's target time comes back through its BianHao
            // key.
            glistSTCountDown.Clear();
            int rowCount = dataGridViewCountDown.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                DataGridViewRow row = dataGridViewCountDown.Rows[i];
                STCountDown existing;
                existing.sMingCheng = row.Cells["MingCheng"].Value.ToString();
                existing.sShiChang = row.Cells["ShiChang"].Value.ToString();
                existing.sIsPlayMusic = row.Cells["IsPlayMusic"].Value != null ? row.Cells["IsPlayMusic"].Value.ToString() : "否";
                existing.sMusic = row.Cells["MusicFile"].Value != null ? row.Cells["MusicFile"].Value.ToString() : "";
                existing.sIsPlayMusicLoop = row.Cells["IsPlayMusicLoop"].Value != null ? row.Cells["IsPlayMusicLoop"].Value.ToString() : "否";
                nBianHao = Convert.ToInt32(row.Cells["BianHao"].Value.ToString());
                existing.datetime = gDictRenWu[nBianHao];
                existing.nBianHao = nBianHao;
                glistSTCountDown.Add(existing);
            }

            // STCountDown is assigned field by field, without new, so every field must be set
            // before use. A field added to the struct must be set here and in the other three
            // places that build one.
            STCountDown newTask;
            newTask.sMingCheng = sMingCheng;
            newTask.datetime = DateTime.Now.AddSeconds(nSeconds);
            newTask.sShiChang = sShiChang;
            newTask.sIsPlayMusic = sIsPlayMusic;
            newTask.sMusic = sMusic;
            nBianHao = gDictRenWu.Count;
            newTask.nBianHao = nBianHao;
            newTask.sIsPlayMusicLoop = sIsPlayMusicLoop;
            glistSTCountDown.Add(newTask);
            gDictRenWu.Add(nBianHao, newTask.datetime);
            // The sort puts index 0 at the earliest target, which drives the big clock.
            glistSTCountDown.Sort(gCountTimeSorter);

            TimeSpan firstRemaining = glistSTCountDown[0].datetime - DateTime.Now;
            digitalClockCtrl1.CountDownTime = Convert.ToInt32(firstRemaining.TotalMilliseconds);
            digitalClockCtrl1.SetClockType = SriClocks.ClockType.CountDown;

            // The grid is cleared and written again in sorted order, so BianHao values stay tied
            // to their rows and not to row positions.
            dataGridViewCountDown.Rows.Clear();
            int count = glistSTCountDown.Count;
            double lastSeconds = 0;
            for (int i = 0; i < count; i++)
            {
                int rowIndex = dataGridViewCountDown.Rows.Add();
                DataGridViewRow row = dataGridViewCountDown.Rows[rowIndex];
                row.Cells["XuHao"].Value = (i + 1).ToString();
                STCountDown task = glistSTCountDown[i];
                row.Cells["MingCheng"].Value = task.sMingCheng;
                row.Cells["ShiChang"].Value = task.sShiChang;
                row.Cells["BianHao"].Value = task.nBianHao;
                row.Cells["IsPlayMusic"].Value = task.sIsPlayMusic;
                row.Cells["MusicFile"].Value = task.sMusic;
                row.Cells["IsPlayMusicLoop"].Value = task.sIsPlayMusicLoop;
                row.Cells["MuBiaoShiJian"].Value = task.datetime.ToString();
                // ShiCha shows each task's gap in seconds after the one before it. For tasks due
                // in 60 s and 150 s, the second row shows "90秒" and the first row stays blank.
                TimeSpan remaining = gDictRenWu[task.nBianHao] - DateTime.Now;
                if (i > 0)
                {
                    row.Cells["ShiCha"].Value = Convert.ToInt32(remaining.TotalSeconds - lastSeconds).ToString() + "秒";
                }
                lastSeconds = remaining.TotalSeconds;
            }
        }

        /// <summary>
        /// Handler of the main context menu's delete item. It removes the selected task and
        /// re-sorts the rest the same way btnAdd_Click does. The task's gDictRenWu entry is kept.
        /// </summary>
        private void 删除DToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int rowCount = dataGridViewCountDown.RowCount;
            if (rowCount == 0)
            {
                return;
            }
            // The grid allows only one selected row, so this removes at most one row.
            for (int i = 0; i < dataGridViewCountDown.SelectedRows.Count; i++)
            {
                dataGridViewCountDown.Rows.RemoveAt(dataGridViewCountDown.SelectedRows[i].Index);
            }
            // With no tasks left, the clock leaves countdown mode; otherwise it would keep
            // counting down to the removed task.
            rowCount = dataGridViewCountDown.RowCount;
            if (rowCount == 0)
            {
                digitalClockCtrl1.SetClockType = SriClocks.ClockType.NoClockMode;
                return;
            }

            // Any error while rebuilding is swallowed, and the grid stays as it was at that point.
            glistSTCountDown.Clear();
            try
            {
                for (int i = 0; i < rowCount; i++)
                {
                    DataGridViewRow row = dataGridViewCountDown.Rows[i];
                    STCountDown existing;
                    existing.sMingCheng = row.Cells["MingCheng"].Value.ToString();
                    existing.sShiChang = row.Cells["ShiChang"].Value.ToString();
                    existing.sIsPlayMusic = "否";
                    if (row.Cells["IsPlayMusic"].Value.ToString() != null)
                    {
                        existing.sIsPlayMusic = row.Cells["IsPlayMusic"].Value.ToString();
                    }
                    existing.sMusic = "";
                    if (row.Cells["MusicFile"].Value.ToString() != null)
                    {
                        existing.sMusic = row.Cells["MusicFile"].Value.ToString();
                    }
                    existing.sIsPlayMusicLoop = "否";
                    if (row.Cells["IsPlayMusicLoop"].Value.ToString() != null)
                    {
                        existing.sIsPlayMusicLoop = row.Cells["IsPlayMusicLoop"].Value.ToString();
                    }
                    int nBianHao = Convert.ToInt32(row.Cells["BianHao"].Value.ToString());
                    existing.nBianHao = nBianHao;
                    existing.datetime = gDictRenWu[nBianHao];
                    glistSTCountDown.Add(existing);
                }
                glistSTCountDown.Sort(gCountTimeSorter);

                int count = glistSTCountDown.Count;
                TimeSpan firstRemaining = glistSTCountDown[0].datetime - DateTime.Now;
                digitalClockCtrl1.CountDownTime = Convert.ToInt32(firstRemaining.TotalMilliseconds);
                digitalClockCtrl1.SetClockType = SriClocks.ClockType.CountDown;

                dataGridViewCountDown.Rows.Clear();
                double lastSeconds = 0;
                for (int i = 0; i < count; i++)
                {
                    int rowIndex = dataGridViewCountDown.Rows.Add();
                    DataGridViewRow row = dataGridViewCountDown.Rows[rowIndex];
                    row.Cells["XuHao"].Value = (i + 1).ToString();
                    STCountDown task = glistSTCountDown[i];
                    row.Cells["MingCheng"].Value = task.sMingCheng;
                    row.Cells["ShiChang"].Value = task.sShiChang;
                    row.Cells["BianHao"].Value = task.nBianHao;
                    row.Cells["IsPlayMusic"].Value = task.sIsPlayMusic;
                    row.Cells["MusicFile"].Value = task.sMusic;
                    row.Cells["IsPlayMusicLoop"].Value = task.sIsPlayMusicLoop;
                    row.Cells["MuBiaoShiJian"].Value = task.datetime.ToString();
                    TimeSpan remaining = gDictRenWu[task.nBianHao] - DateTime.Now;
                    if (i > 0)
                    {
                        row.Cells["ShiCha"].Value = Convert.ToInt32(remaining.TotalSeconds - lastSeconds).ToString() + "秒";
                    }
                    lastSeconds = remaining.TotalSeconds;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs every second. Rows are checked in grid order. Rows whose target has passed are
        /// handled and queued for removal, and every other row gets a new countdown text.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                int rowCount = dataGridViewCountDown.RowCount;
                if (rowCount == 0)
                {
                    return;
                }
                // Reset each tick so nothing from an earlier tick leaks into this one.
                gbShiJianDao = false;
                gsIsPlayMusic = string.Empty;
                gsMusicFile = string.Empty;
                gsIsPlayMusicLoop = string.Empty;
                gbIsPlayMusicLoop = false;
                gsBianHao = string.Empty;
                gnlistDaiShanChu.Clear();

                for (int i = 0; i < rowCount; i++)
                {
                    DataGridViewRow row = dataGridViewCountDown.Rows[i];
                    gsBianHao = row.Cells["BianHao"].Value.ToString();
                    TimeSpan remaining = gDictRenWu[Convert.ToInt32(gsBianHao)] - DateTime.Now;
                    // A zero or negative span means the task is due. When several tasks end in the
                    // same tick, each PlayMusic call stops the one before it, so the last one's
                    // music is heard.
                    if (remaining.TotalSeconds <= 0)
                    {
                        gbShiJianDao = true;
                        gnlistDaiShanChu.Add(i);
                        gsIsPlayMusic = row.Cells["IsPlayMusic"].Value.ToString();
                        gsMusicFile = row.Cells["MusicFile"].Value.ToString();
                        gsIsPlayMusicLoop = row.Cells["IsPlayMusicLoop"].Value.ToString();
                        if ("是" == gsIsPlayMusic && !string.IsNullOrEmpty(gsMusicFile))
                        {
                            if (!string.IsNullOrEmpty(gsIsPlayMusicLoop) && "是" == gsIsPlayMusicLoop)
                            {
                                gbIsPlayMusicLoop = true;
                            }
                            PlayMusic(gsMusicFile, gbIsPlayMusicLoop);
                        }
                        // The newest event goes at the top of the log, in front of the existing
                        // text.
                        string sNow = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        richTextBoxJianKong.Text = sNow + " 时间到： " + row.Cells["MingCheng"].Value.ToString() + "\r\n" + richTextBoxJianKong.Text;
                        // Flashing is cosmetic, so a failed native call must not skip adding the
                        // row to the finished list.
                        try
                        {
                            FlashWin();
                        }
                        catch (Exception)
                        {
                        }
                        // The finished-list row is numbered one higher than the current item count
                        // and put at the top. Its columns match those that
                        // listViewCountDownDone_Click reads back: name, duration, play flag, music
                        // file, loop flag.
                        ListViewItem item = new ListViewItem();
                        item.SubItems.Clear();
                        int nXuHao = listViewCountDownDone.Items.Count;
                        nXuHao++;
                        item.SubItems[0].Text = nXuHao.ToString();
                        item.SubItems.Add(row.Cells["MingCheng"].Value.ToString());
                        item.SubItems.Add(row.Cells["ShiChang"].Value.ToString());
                        item.SubItems.Add(row.Cells["IsPlayMusic"].Value.ToString());
                        item.SubItems.Add(row.Cells["MusicFile"].Value.ToString());
                        item.SubItems.Add(row.Cells["IsPlayMusicLoop"].Value.ToString());
                        listViewCountDownDone.Items.Insert(0, item);
                    }
                    else
                    {
                        // Only the hour, minute and second parts are shown. This holds because a
                        // duration is capped below 24 hours and a clock-time task falls on the
                        // same day.
                        row.Cells["DaoJiShi"].Value = remaining.Hours.ToString() + "小时" + remaining.Minutes.ToString() + "分钟" + remaining.Seconds.ToString() + "秒";
                        // This is the first running row after an expired one. Rows are sorted by
                        // target time, so it is the next task due, and the big clock is moved to
                        // it.
                        if (gbShiJianDao)
                        {
                            digitalClockCtrl1.CountDownTime = Convert.ToInt32(remaining.TotalMilliseconds);
                            digitalClockCtrl1.SetClockType = SriClocks.ClockType.CountDown;
                            gbShiJianDao = false;
                        }
                    }
                }

                // Removal goes in reverse, so the lower indexes still to be removed do not shift.
                for (int i = gnlistDaiShanChu.Count - 1; i >= 0; i--)
                {
                    dataGridViewCountDown.Rows.RemoveAt(gnlistDaiShanChu[i]);
                }
                // The new first row has no task before it, so its gap cell is blanked.
                if (dataGridViewCountDown.RowCount > 0)
                {
                    dataGridViewCountDown.Rows[0].Cells["ShiCha"].Value = "";
                }
            }
            catch (Exception)
            {
            }
        }

        private void 清空CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxJianKong.Clear();
        }

        /// <summary>
        /// The three size items act as one choice: each clears the other two. Width 852 shows the
        /// right-hand add-task panel and history grid, and height 661 shows the finished list and
        /// the log. This one turns on the wide, short layout, and unchecking it goes back to the
        /// compact layout.
        /// </summary>
        private void ShowSetting_Click(object sender, EventArgs e)
        {
            if (ShowSetting.Checked)
            {
                this.Width = 852;
                this.Height = 353;
            }
            else
            {
                digitalClockCtrl1.Width = 474;
                this.Width = 510;
                this.Height = 353;
            }
            显示左半部分ZToolStripMenuItem.Checked = false;
            显示全部QToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Turns on the narrow, tall layout: the task grid plus the finished list and log below it.
        /// </summary>
        private void 显示左半部分ZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (显示左半部分ZToolStripMenuItem.Checked)
            {
                digitalClockCtrl1.Width = 474;
                this.Width = 510;
                this.Height = 661;
            }
            else
            {
                digitalClockCtrl1.Width = 474;
                this.Width = 510;
                this.Height = 353;
            }
            ShowSetting.Checked = false;
            显示全部QToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Turns on the full 852x661 layout, with every panel visible.
        /// </summary>
        private void 显示全部QToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (显示全部QToolStripMenuItem.Checked)
            {
                digitalClockCtrl1.Width = 474;
                this.Width = 852;
                this.Height = 661;
            }
            else
            {
                digitalClockCtrl1.Width = 474;
                this.Height = 353;
                this.Width = 510;
            }
            ShowSetting.Checked = false;
            显示左半部分ZToolStripMenuItem.Checked = false;
        }

        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new About { Owner = this }.Show();
        }

        private void 注册RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Register { Owner = this }.Show();
        }

        /// <summary>
        /// The item is set to check on click, so its checked state is already toggled when this
        /// runs.
        /// </summary>
        private void menuTopMost_Click(object sender, EventArgs e)
        {
            TopMost = menuTopMost.Checked;
        }

        /// <summary>
        /// Saying No cancels the close and saves nothing. Otherwise names, history and running
        /// tasks are written to config for LoadConfig to read back.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("是否继续关闭？", "关闭确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            // Only the first 20 combo entries are kept. New names are put at index 0, so these are
            // the most recently added names.
            int nameCount = comboBoxMingCheng.Items.Count;
            if (nameCount > 20)
            {
                nameCount = 20;
            }
            string sMingCheng = "";
            for (int i = 0; i < nameCount; i++)
            {
                sMingCheng = sMingCheng + "@@" + comboBoxMingCheng.GetItemText(comboBoxMingCheng.Items[i]);
            }
            cf["MingCheng"] = sMingCheng;

            // History names are saved in their current grid order, so a drag-and-drop reorder
            // carries over to the next run.
            int historyCount = dataGridViewMingCheng.RowCount;
            if (historyCount > 0)
            {
                string sLiShiMingCheng = string.Empty;
                for (int i = 0; i < historyCount; i++)
                {
                    sLiShiMingCheng = sLiShiMingCheng + "@@" + dataGridViewMingCheng.Rows[i].Cells["GuanZhu"].Value.ToString();
                }
                cf["LiShiMingCheng"] = sLiShiMingCheng;
            }
            else
            {
                cf["LiShiMingCheng"] = "";
            }

            // Example of one saved record: "<target>##Tea##0小时3分钟0秒##是##C:\a.mp3##否@@". The target
            // comes from gDictRenWu, keyed by the row's BianHao. The trailing "@@" ends the record
            // and is dropped by RemoveEmptyEntries when loading.
            int taskCount = dataGridViewCountDown.RowCount;
            string sRenWu = string.Empty;
            if (taskCount > 0)
            {
                for (int i = 0; i < taskCount; i++)
                {
                    DataGridViewRow row = dataGridViewCountDown.Rows[i];
                    int nBianHao = Convert.ToInt32(row.Cells["BianHao"].Value.ToString());
                    sRenWu += gDictRenWu[nBianHao].ToString();
                    sRenWu = sRenWu + "##" + row.Cells["MingCheng"].Value.ToString() + "##" + row.Cells["ShiChang"].Value.ToString();
                    if (row.Cells["IsPlayMusic"].Value != null)
                    {
                        sRenWu = sRenWu + "##" + row.Cells["IsPlayMusic"].Value.ToString();
                    }
                    else
                    {
                        sRenWu += "##否";
                    }
                    sRenWu = sRenWu + "##" + row.Cells["MusicFile"].Value.ToString();
                    if (row.Cells["IsPlayMusicLoop"].Value != null)
                    {
                        sRenWu = sRenWu + "##" + row.Cells["IsPlayMusicLoop"].Value.ToString();
                    }
                    else
                    {
                        sRenWu += "##否";
                    }
                    sRenWu += "@@";
                }
                cf["RenWu"] = sRenWu;
                return;
            }
            cf["RenWu"] = "";
        }

        /// <summary>
        /// Copies a finished task's settings back into the input panel so it can be added again.
        /// </summary>
        private void listViewCountDownDone_Click(object sender, EventArgs e)
        {
            if (listViewCountDownDone.SelectedItems.Count <= 0)
            {
                return;
            }
            ListViewItem item = listViewCountDownDone.SelectedItems[0];
            comboBoxMingCheng.Text = item.SubItems[1].Text;
            string sShiChang = item.SubItems[2].Text;
            // A duration string such as "1小时2分钟5秒" is parsed back into the spin boxes. Anything
            // without "小时" came from clock-time mode, so only the radio button is switched.
            if (sShiChang.Contains("小时"))
            {
                rbShiChang.Checked = true;
                try
                {
                    // Each unit marker is two characters, except "秒". For "1小时2分钟5秒" the positions
                    // are 1, 4 and 7, giving "1", Substring(3,1)="2" and Substring(6,1)="5".
                    int hourPos = sShiChang.IndexOf("小时");
                    int minutePos = sShiChang.IndexOf("分钟");
                    int secondPos = sShiChang.IndexOf("秒");
                    string sHours = sShiChang.Substring(0, hourPos);
                    string sMins = sShiChang.Substring(hourPos + 2, minutePos - hourPos - 2);
                    string sSecs = sShiChang.Substring(minutePos + 2, secondPos - minutePos - 2);
                    numericUpDownHours.Value = Convert.ToInt32(sHours);
                    numericUpDownMins.Value = Convert.ToInt32(sMins);
                    numericUpDownSecs.Value = Convert.ToInt32(sSecs);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                rbShiJian.Checked = true;
            }
            checkBoxPlayMusic.Checked = item.SubItems[3].Text.Contains("是");
            tbMusic.Text = item.SubItems[4].Text;
            checkBoxPlayMusicLoop.Checked = item.SubItems[5].Text.Contains("是");
        }

        /// <summary>
        /// A double-click restarts a finished task. Its settings are loaded and then added as a new
        /// task, with a new target time counted from now.
        /// </summary>
        private void listViewCountDownDone_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            listViewCountDownDone_Click(sender, e);
            btnAdd_Click(sender, e);
        }

        /// <summary>
        /// Removing the first item once for each item empties the whole finished list.
        /// </summary>
        private void 清空CToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int count = listViewCountDownDone.Items.Count;
            if (count == 0)
            {
                return;
            }
            for (int i = 0; i < count; i++)
            {
                listViewCountDownDone.Items.Remove(listViewCountDownDone.Items[0]);
            }
        }

        /// <summary>
        /// Every 2 seconds, sets each history name's status: running if any task row has that exact
        /// name, idle otherwise.
        /// </summary>
        private void timerMingCheng_Tick(object sender, EventArgs e)
        {
            List<string> runningNames = new List<string>();
            int taskCount = dataGridViewCountDown.RowCount;
            for (int i = 0; i < taskCount; i++)
            {
                runningNames.Add(dataGridViewCountDown.Rows[i].Cells["MingCheng"].Value.ToString());
            }

            int nameCount = dataGridViewMingCheng.RowCount;
            if (nameCount == 0)
            {
                return;
            }
            for (int i = 0; i < nameCount; i++)
            {
                DataGridViewRow row = dataGridViewMingCheng.Rows[i];
                string name = row.Cells["GuanZhu"].Value.ToString();
                if (runningNames.Contains(name))
                {
                    row.Cells["ZhuangTai"].Value = "正在计时";
                }
                else
                {
                    row.Cells["ZhuangTai"].Value = "空闲";
                }
            }
        }

        /// <summary>
        /// Selects the whole value when the box gets focus, so typing replaces it.
        /// </summary>
        private void numericUpDownHours_Enter(object sender, EventArgs e)
        {
            numericUpDownHours.Select(0, numericUpDownHours.Value.ToString().Length);
        }

        private void numericUpDownMins_Enter(object sender, EventArgs e)
        {
            numericUpDownMins.Select(0, numericUpDownMins.Value.ToString().Length);
        }

        private void numericUpDownSecs_Enter(object sender, EventArgs e)
        {
            numericUpDownSecs.Select(0, numericUpDownSecs.Value.ToString().Length);
        }

        /// <summary>
        /// A row whose checkbox is cleared is greyed and does nothing else. A checked row copies
        /// its name into the combo box and turns white.
        /// </summary>
        private void dataGridViewMingCheng_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewMingCheng.SelectedRows.Count == 0)
            {
                return;
            }
            // The cell may hold 1 (set when the row was added), a bool after user edits, or null.
            // Convert.ToInt32 maps true to 1 and both false and null to 0.
            int nChecked = Convert.ToInt32(dataGridViewMingCheng.CurrentRow.Cells["Checked"].Value);
            if (nChecked == 0)
            {
                dataGridViewMingCheng.CurrentRow.DefaultCellStyle.BackColor = Color.LightGray;
                return;
            }
            comboBoxMingCheng.Text = dataGridViewMingCheng.CurrentRow.Cells["GuanZhu"].Value.ToString();
            dataGridViewMingCheng.CurrentRow.DefaultCellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// Runs the same check as a cell click after an edit, so a checkbox change takes effect
        /// right away.
        /// </summary>
        private void dataGridViewMingCheng_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewMingCheng.SelectedRows.Count == 0)
            {
                return;
            }
            int nChecked = Convert.ToInt32(dataGridViewMingCheng.CurrentRow.Cells["Checked"].Value);
            if (nChecked == 0)
            {
                dataGridViewMingCheng.CurrentRow.DefaultCellStyle.BackColor = Color.LightGray;
                return;
            }
            comboBoxMingCheng.Text = dataGridViewMingCheng.CurrentRow.Cells["GuanZhu"].Value.ToString();
            dataGridViewMingCheng.CurrentRow.DefaultCellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// Opens the file picker in a "music" folder next to the program if there is one. Picking a
        /// file ticks the play box and moves focus to the add button.
        /// </summary>
        private void btnMusic_Click_1(object sender, EventArgs e)
        {
            string startupPath = Application.StartupPath;
            OpenFileDialog dialog = new OpenFileDialog();
            string musicDir = startupPath + "\\music";
            if (Directory.Exists(musicDir))
            {
                dialog.InitialDirectory = musicDir;
            }
            else
            {
                dialog.InitialDirectory = startupPath;
            }
            dialog.Filter = "mp3和wav文件(*.mp3;*wav)|*.mp3;*.wav|所有文件(*.*)|*.*";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tbMusic.Text = dialog.FileName;
                checkBoxPlayMusic.Checked = true;
                btnAdd.Focus();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Stops whatever is playing, then plays one file or a playlist. The loop mode repeats
        /// playback until it is stopped, for example with Space or Enter.
        /// </summary>
        protected void PlayMusic(string sMusic, bool bLoop = false)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            if (string.IsNullOrEmpty(sMusic))
            {
                return;
            }
            // A single path must exist on disk. A value holding "@@" is a list of files, which is
            // not checked here.
            if (!sMusic.Contains("@@") && !File.Exists(sMusic))
            {
                return;
            }
            try
            {
                // "@@"-separated paths are loaded into a new playlist in the order given.
                if (sMusic.Contains("@@"))
                {
                    string[] files = sMusic.Trim().Split(new string[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);
                    axWindowsMediaPlayer1.currentPlaylist = axWindowsMediaPlayer1.newPlaylist("prirevik", "");
                    foreach (string file in files)
                    {
                        axWindowsMediaPlayer1.currentPlaylist.appendItem(axWindowsMediaPlayer1.newMedia(file));
                    }
                    axWindowsMediaPlayer1.settings.setMode("loop", bLoop);
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else
                {
                    axWindowsMediaPlayer1.URL = sMusic;
                    axWindowsMediaPlayer1.settings.setMode("loop", bLoop);
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("播放出错！请重新选择音乐文件！支持以下音乐文件格式：.mp3 .wav", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Plays the chosen file once, without looping, so the user can check it.
        /// </summary>
        private void btnPlayMusic_Click(object sender, EventArgs e)
        {
            if (tbMusic.Text == "")
            {
                MessageBox.Show("请选择本环节的提醒音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnMusic.Focus();
                return;
            }
            PlayMusic(tbMusic.Text, false);
        }

        private void btnClearMusic_Click(object sender, EventArgs e)
        {
            tbMusic.Text = "";
            checkBoxPlayMusic.Checked = false;
        }

        /// <summary>
        /// Removes selected history rows and their names from glistMingCheng. This lets a later add
        /// put the name back into the grid.
        /// </summary>
        private void 删除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridViewMingCheng.RowCount == 0)
            {
                return;
            }
            for (int i = 0; i < dataGridViewMingCheng.SelectedRows.Count; i++)
            {
                glistMingCheng.Remove(dataGridViewMingCheng.SelectedRows[i].Cells["GuanZhu"].Value.ToString());
                dataGridViewMingCheng.Rows.RemoveAt(dataGridViewMingCheng.SelectedRows[i].Index);
            }
        }

        /// <summary>
        /// Empties the history grid and the name list together, so both stay in step.
        /// </summary>
        private void 清空CToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (dataGridViewMingCheng.RowCount == 0)
            {
                return;
            }
            dataGridViewMingCheng.Rows.Clear();
            glistMingCheng.Clear();
        }

        /// <summary>
        /// Moves the drop marker: the old and new rows are redrawn, and RowPostPaint draws the bar
        /// on the row now stored. Passing -1 hides the marker.
        /// </summary>
        private void OnRowDragOver(int rowIndex)
        {
            if (indexOfItemUnderMouseOver == rowIndex)
            {
                return;
            }
            int oldIndex = indexOfItemUnderMouseOver;
            indexOfItemUnderMouseOver = rowIndex;
            if (oldIndex > -1)
            {
                dataGridViewMingCheng.InvalidateRow(oldIndex);
            }
            if (rowIndex > -1)
            {
                dataGridViewMingCheng.InvalidateRow(rowIndex);
            }
        }

        /// <summary>
        /// Notes which history row a drag starts from. A press outside any cell leaves the last
        /// value untouched.
        /// </summary>
        private void dataGridViewMingCheng_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dataGridViewMingCheng.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell)
            {
                return;
            }
            indexOfItemUnderMouseToDrag = hit.RowIndex;
            if (indexOfItemUnderMouseToDrag > -1)
            {
                Size dragSize = SystemInformation.DragSize;
                // A drag-size box is centred on the press point. For a 4x4 drag size and a press
                // at (50,30), the box is (48,28) to (52,32).
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
                return;
            }
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        /// <summary>
        /// Starts the drag only while the left button is held and once the mouse has left the box.
        /// This keeps a plain click from starting a drag.
        /// </summary>
        private void dataGridViewMingCheng_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                return;
            }
            if (dragBoxFromMouseDown == Rectangle.Empty || dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                return;
            }
            if (indexOfItemUnderMouseToDrag < 0)
            {
                return;
            }
            DataGridViewRow row = dataGridViewMingCheng.Rows[indexOfItemUnderMouseToDrag];
            // DoDragDrop blocks until the drop ends, so the marker can be cleared right after it
            // returns.
            dataGridViewMingCheng.DoDragDrop(row, DragDropEffects.All);
            OnRowDragOver(-1);
        }

        private void dataGridViewMingCheng_MouseUp(object sender, MouseEventArgs e)
        {
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        /// <summary>
        /// Allows a move only over a cell of a different row, and marks the row the dragged row
        /// would land above.
        /// </summary>
        private void dataGridViewMingCheng_DragOver(object sender, DragEventArgs e)
        {
            Point clientPoint = dataGridViewMingCheng.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = dataGridViewMingCheng.HitTest(clientPoint.X, clientPoint.Y);
            if (hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex == indexOfItemUnderMouseToDrag)
            {
                e.Effect = DragDropEffects.None;
                OnRowDragOver(-1);
                return;
            }
            e.Effect = DragDropEffects.Move;
            OnRowDragOver(hit.RowIndex);
        }

        /// <summary>
        /// Moves the dragged row so it sits above the row it was dropped on.
        /// </summary>
        private void dataGridViewMingCheng_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = dataGridViewMingCheng.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = dataGridViewMingCheng.HitTest(clientPoint.X, clientPoint.Y);
            // Dropping on the row just below the source would leave the order unchanged, so
            // nothing is done.
            if (hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex == indexOfItemUnderMouseToDrag + 1)
            {
                return;
            }
            indexOfItemUnderMouseToDrop = hit.RowIndex;
            DataGridViewRow row = dataGridViewMingCheng.Rows[indexOfItemUnderMouseToDrag];
            dataGridViewMingCheng.Rows.RemoveAt(indexOfItemUnderMouseToDrag);
            // Removing the source first shifts later rows up by one. Dragging row 1 onto row 4
            // therefore inserts at index 3, just above the old row 4.
            if (indexOfItemUnderMouseToDrag < indexOfItemUnderMouseToDrop)
            {
                indexOfItemUnderMouseToDrop--;
            }
            dataGridViewMingCheng.Rows.Insert(indexOfItemUnderMouseToDrop, row);
        }

        /// <summary>
        /// Draws a 2-pixel red bar along the top edge of the marked row, where the dragged row will
        /// be inserted.
        /// </summary>
        private void dataGridViewMingCheng_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex == indexOfItemUnderMouseOver)
            {
                e.Graphics.FillRectangle(Brushes.Red, e.RowBounds.X, e.RowBounds.Y, e.RowBounds.Width, 2);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. Space or
        /// Enter stops alarm music.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                axWindowsMediaPlayer1.Ctlcontrols.stop();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                axWindowsMediaPlayer1.Ctlcontrols.stop();
            }
        }

        /// <summary>
        /// Compares tasks by target time only, so the earliest comes first. Tasks with equal
        /// targets keep no set order.
        /// </summary>
        public class CountTimeSorter : IComparer<STCountDown>
        {
            public int Compare(STCountDown x, STCountDown y)
            {
                return DateTime.Compare(x.datetime, y.datetime);
            }
        }

        /// <summary>
        /// Managed copy of the Win32 FLASHWINFO layout. The field order and types must stay as they
        /// are for marshalling.
        /// </summary>
        public struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        /// <summary>
        /// One countdown task as handled during a rebuild. Its string fields hold display text and
        /// "是"/"否" flags in the same form as the grid cells.
        /// </summary>
        public struct STCountDown
        {
            public string sMingCheng;
            public string sShiChang;
            public DateTime datetime;
            public string sIsPlayMusic;
            public string sMusic;
            /// <summary>
            /// Key of this task's target time in gDictRenWu, also stored in the hidden BianHao
            /// column.
            /// </summary>
            public int nBianHao;
            public string sIsPlayMusicLoop;
        }
    }
}
