/*
 * Drives Form1 end to end through the FormTest helpers. Each test types into the same boxes and
 * clicks the same buttons a user would, fires timers and events by hand instead of waiting for
 * them, and checks the grids, the clock text, the player text, the registry values and the
 * messages shown. Most tests avoid real waiting by calling Tick directly, and only the tests that
 * need a task to end sleep just over one second. Several tests dispose the form and call Start
 * again to check what a restart brings back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace CountDown.Tests
{
    /// <summary>One test for each thing the program does, from its start to its close.</summary>
    public class FeatureTests : FormTest
    {
        [Test]
        public void Start_OpensTheClockAndGridAndCountsTheStarts()
        {
            // 510 by 353 is the size at start; the view-menu test below shows the other sizes the
            // menu gives.
            Assert.AreEqual(new Size(510, 353), form.Size);
            Assert.IsTrue(Get<Control>("digitalClockCtrl1").Visible && Tasks.Visible);
            // An empty string, not null, means starting on an empty registry writes a license
            // value and does not only read one.
            Assert.AreEqual("", RegistryValue("license"));
            // usetime is 1 after the start in SetUp and must reach 2 after the restart below.
            Assert.AreEqual("1", RegistryValue("usetime"));
            form.Dispose();
            form = Start();
            Assert.AreEqual("2", RegistryValue("usetime"));
        }

        [Test]
        public void Start_SecondCopySaysSoAndExits()
        {
            // Copying /bin/sleep under this test process's own name into a fresh folder makes a
            // second process with the same name that stays alive for 30 seconds.
            string name = Process.GetCurrentProcess().ProcessName;
            string twin = Path.Combine(TempFolder(), name);
            File.Copy("/bin/sleep", twin);
            using (Process other = Process.Start(twin, "30"))
            {
                try
                {
                    // Waits up to 5 seconds for the copy to appear in the process list by name.
                    SpinWait.SpinUntil(() => Process.GetProcessesByName(name).Length > 1, 5000);
                    // The running copy is the other process; a No to a close prompt would keep this one.
                    form.Dispose();
                    answer = DialogResult.No;
                    // With the copy running, this start must show the duplicate warning and end
                    // the form without asking whether to close.
                    Form1 second = Start();
                    // Takes the quit message that Application.Exit leaves for the next message loop.
                    Application.DoEvents();
                    Assert.That(shown, Has.Member("您已经打开本软件，请不要重复打开！"));
                    Assert.That(shown, Has.No.Member("是否继续关闭？"));
                    Assert.IsTrue(second.IsDisposed);
                    // usetime stays at the 1 from SetUp, so the refused start does not count
                    // itself.
                    Assert.AreEqual("1", RegistryValue("usetime"));
                }
                finally
                {
                    // The kill sits in finally so that the sleeping copy ends even when an
                    // assertion above fails.
                    other.Kill();
                }
            }
        }

        [Test]
        public void AddByDuration_SortsTheTasksAndCountsDownTheEarliest()
        {
            // 甲 runs 1:30 and 乙 runs 0:30, and 甲 is added first, so the grid must reorder them to
            // put 乙 first.
            AddTask("甲", 0, 1, 30);
            AddTask("乙", 0, 0, 30);
            Assert.AreEqual("乙", Cell(Tasks, 0, "MingCheng"));
            Assert.AreEqual("甲", Cell(Tasks, 1, "MingCheng"));
            // XuHao is renumbered after sorting, so 甲 at row 1 reads 2.
            Assert.AreEqual("2", Cell(Tasks, 1, "XuHao"));
            Assert.AreEqual("60秒", Cell(Tasks, 1, "ShiCha"));
            // The clock counts down the earliest task, which is 乙's 30 seconds.
            Assert.AreEqual("00:00:30", Clock);
            // The name box lists the newest name first, and the name grid shows 乙 at row 1 as
            // counting.
            Assert.AreEqual(new object[] { "乙", "甲" }, Get<ComboBox>("comboBoxMingCheng").Items.Cast<object>().ToArray());
            Assert.AreEqual("乙", Cell(Names, 1, "GuanZhu"));
            Assert.AreEqual("正在计时", Cell(Names, 1, "ZhuangTai"));
        }

        [Test]
        public void AddByTimeOfDay_TakesOnlyALaterTimeToday()
        {
            Get<RadioButton>("rbShiJian").Checked = true;
            DateTimePicker alarm = Get<DateTimePicker>("dtpAlarm");
            // A time ten seconds in the past is refused with a message and adds no row.
            alarm.Value = DateTime.Now.AddSeconds(-10);
            Click("btnAdd");
            Assert.That(shown, Has.Member("时间设置不正确！"));
            Assert.AreEqual(0, Tasks.RowCount);
            // A time one minute ahead is taken; the clock may read 00:00:59 if a second boundary
            // passes after the value is set.
            alarm.Value = DateTime.Now.AddSeconds(60);
            Click("btnAdd");
            StringAssert.EndsWith(alarm.Value.ToString("HH:mm:ss"), Cell(Tasks, 0, "ShiChang"));
            Assert.That(Clock, Is.EqualTo("00:01:00").Or.EqualTo("00:00:59"));
        }

        [Test]
        public void EachSecond_AnEndedTaskIsLoggedPlayedAndDone()
        {
            // Music with loop is on only while 完 is added, so the music that plays when 完 ends
            // must belong to 完.
            Get<TextBox>("tbMusic").Text = MusicFile("end.wav");
            Get<CheckBox>("checkBoxPlayMusic").Checked = true;
            Get<CheckBox>("checkBoxPlayMusicLoop").Checked = true;
            AddTask("完", 0, 0, 1);
            Get<CheckBox>("checkBoxPlayMusic").Checked = false;
            AddTask("下一个", 0, 1, 0);
            // One tick leaves 下一个 with 59 of its 60 seconds, while 完, at 1 second, still holds row
            // 0.
            Tick("timer1");
            Assert.AreEqual("0小时0分钟59秒", Cell(Tasks, 1, "DaoJiShi"));
            // The sleep outlasts 完's one second, so the next tick finds it ended.
            Thread.Sleep(1100);
            Tick("timer1");
            // The ended task leaves the grid, writes a line to the log box, goes into the done
            // list and plays its file with loop.
            Assert.AreEqual(1, Tasks.RowCount);
            Assert.AreEqual("下一个", Cell(Tasks, 0, "MingCheng"));
            StringAssert.Contains(" 时间到： 完", Get<RichTextBox>("richTextBoxJianKong").Text);
            Assert.AreEqual("完", Get<ListView>("listViewCountDownDone").Items[0].SubItems[1].Text);
            Assert.AreEqual("循环 end.wav", Player);
            // The clock has moved on to 下一个, which now has under a minute left, so it reads
            // 00:00:5 followed by one more digit.
            StringAssert.StartsWith("00:00:5", Clock);
        }

        [Test]
        public void Delete_ResortsAndStopsTheClockAfterTheLast()
        {
            AddTask("甲", 0, 1, 0);
            AddTask("乙", 0, 0, 30);
            // After sorting, row 0 is 乙, so deleting it leaves 甲 alone, renumbered to 1, with the
            // clock moved to 甲's minute.
            Tasks.Rows[0].Selected = true;
            Click("删除该行DToolStripMenuItem");
            Assert.AreEqual(1, Tasks.RowCount);
            Assert.AreEqual("甲", Cell(Tasks, 0, "MingCheng"));
            Assert.AreEqual("1", Cell(Tasks, 0, "XuHao"));
            Assert.AreEqual("00:01:00", Clock);
            Tasks.Rows[0].Selected = true;
            Click("删除该行DToolStripMenuItem");
            // Deleting the last row leaves the clock at zero.
            Assert.AreEqual(0, Tasks.RowCount);
            Assert.AreEqual("00:00:00", Clock);
        }

        [Test]
        public void DoneList_ClickLoadsDoubleClickAddsAgainAndClearEmpties()
        {
            // 完 is allowed to end so that the done list holds exactly one item.
            AddTask("完", 0, 0, 1);
            Thread.Sleep(1100);
            Tick("timer1");
            // 别的 keeps a row in the grid, so the row added by the double-click below has something
            // to sort against.
            AddTask("别的", 0, 0, 30);
            ListView done = Get<ListView>("listViewCountDownDone");
            done.Items[0].Selected = true;
            // A click loads the done item's name and its 1-second length into the input boxes.
            Raise(done, "OnClick", EventArgs.Empty);
            Assert.AreEqual("完", Get<ComboBox>("comboBoxMingCheng").Text);
            Assert.AreEqual(1, Get<NumericUpDown>("numericUpDownSecs").Value);
            // A left double-click adds the task again; at 1 second it sorts ahead of 别的's 30.
            Raise(done, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.AreEqual("完", Cell(Tasks, 0, "MingCheng"));
            Assert.AreEqual(2, Tasks.RowCount);
            // The clear item empties the done list.
            Click("清空CToolStripMenuItem1");
            Assert.AreEqual(0, done.Items.Count);
        }

        [Test]
        public void HistoryNames_ShowTheirStateAndPickOnlyCheckedNames()
        {
            AddTask("甲", 0, 1, 0);
            AddTask("乙", 0, 1, 0);
            // Row 1 is 乙, so after this delete and a tick of the name timer, 乙's row in the name
            // grid turns 空闲 while 甲's row stays 正在计时.
            Tasks.Rows[1].Selected = true;
            Click("删除该行DToolStripMenuItem");
            Tick("timerMingCheng");
            Assert.AreEqual("正在计时", Cell(Names, 0, "ZhuangTai"));
            Assert.AreEqual("空闲", Cell(Names, 1, "ZhuangTai"));
            ClickName(1);
            Assert.AreEqual("乙", Get<ComboBox>("comboBoxMingCheng").Text);
            // With row 0 unchecked, a click on it leaves the name box at 乙 and the row turns grey.
            Names.Rows[0].Cells["Checked"].Value = 0;
            ClickName(0);
            Assert.AreEqual("乙", Get<ComboBox>("comboBoxMingCheng").Text);
            Assert.AreEqual(Color.LightGray, Names.Rows[0].DefaultCellStyle.BackColor);
        }

        [Test]
        public void Music_BrowsePreviewAndClear()
        {
            // Preview with no file chosen shows a prompt and leaves the player text empty.
            Click("btnPlayMusic");
            Assert.That(shown, Has.Member("请选择本环节的提醒音乐！"));
            Assert.AreEqual("", Player);
            // AnswerDialogs types this path into the file dialog that btnMusic opens.
            fileToOpen = MusicFile("提醒.wav");
            Click("btnMusic");
            Assert.AreEqual(fileToOpen, Get<TextBox>("tbMusic").Text);
            // Choosing a file turns the play box on, and clearing the file turns it off.
            Assert.IsTrue(Get<CheckBox>("checkBoxPlayMusic").Checked);
            Click("btnPlayMusic");
            Assert.AreEqual("提醒.wav", Player);
            Click("btnClearMusic");
            Assert.AreEqual("", Get<TextBox>("tbMusic").Text);
            Assert.IsFalse(Get<CheckBox>("checkBoxPlayMusic").Checked);
        }

        [Test]
        public void ViewMenu_SizesTheWindowKeepsItOnTopAndClearsTheLog()
        {
            // ShowSetting widens the window to 852; the left-half item sets the height to 661 and
            // unchecks ShowSetting; 显示全部 switches between 852 by 661 and the 510 by 353 size from
            // the start.
            Click("ShowSetting");
            Assert.AreEqual(new Size(852, 353), form.Size);
            Click("显示左半部分ZToolStripMenuItem");
            Assert.AreEqual(new Size(510, 661), form.Size);
            Assert.IsFalse(Get<ToolStripMenuItem>("ShowSetting").Checked);
            Click("显示全部QToolStripMenuItem");
            Assert.AreEqual(new Size(852, 661), form.Size);
            Assert.IsFalse(Get<ToolStripMenuItem>("显示左半部分ZToolStripMenuItem").Checked);
            Click("显示全部QToolStripMenuItem");
            Assert.AreEqual(new Size(510, 353), form.Size);
            // The top-most item sets the form's TopMost flag.
            Click("menuTopMost");
            Assert.IsTrue(form.TopMost);
            Get<RichTextBox>("richTextBoxJianKong").Text = "日志";
            Click("清空CToolStripMenuItem");
            Assert.AreEqual("", Get<RichTextBox>("richTextBoxJianKong").Text);
        }

        [Test]
        public void RegisterAndAbout_OpenTheirDialogs()
        {
            Click("注册RToolStripMenuItem");
            Register register = Application.OpenForms.OfType<Register>().Single();
            // The machine code box shows the same address that Computer reports.
            Assert.AreEqual(new Computer().MacAddress, Field<TextBox>(register, "tbJiQiMa").Text);
            Field<TextBox>(register, "tbZhuCeMa").Text = "TEST-1234";
            // Register writes the typed code to the license value and shows a notice to restart.
            Field<Button>(register, "btnRegister").PerformClick();
            Assert.AreEqual("TEST-1234", RegistryValue("license"));
            Assert.That(shown, Has.Member("注册码已保存，重新启动本软件后生效。"));
            form.Dispose();
            form = Start();
            AddTask("甲", 0, 3, 0);
            // Once any license value is stored, the restart is expected to show a 3-minute task as
            // 0小时2分钟0秒 in ShiChang.
            Assert.AreEqual("0小时2分钟0秒", Cell(Tasks, 0, "ShiChang"));

            Click("关于AToolStripMenuItem");
            About about = Application.OpenForms.OfType<About>().Single();
            // OK must close the About dialog, which leaves it disposed.
            Field<Button>(about, "btnOK").PerformClick();
            Assert.IsTrue(about.IsDisposed);
        }

        [Test]
        public void Close_SavesAndTheNextStartRestores()
        {
            AddTask("甲", 0, 2, 0);
            AddTask("乙", 0, 1, 30);
            AddTask("丙", 0, 0, 30);
            // Close asks for confirmation, and the Yes that SetUp sets as the answer lets it
            // finish.
            form.Close();
            Assert.That(shown, Has.Member("是否继续关闭？"));
            form = Start();
            // Two rows come back after the restart, 乙 then 甲; 丙 is not in the grid but still heads
            // the name list.
            Assert.AreEqual(2, Tasks.RowCount);
            Assert.AreEqual("乙", Cell(Tasks, 0, "MingCheng"));
            Assert.AreEqual("甲", Cell(Tasks, 1, "MingCheng"));
            // The saved target time keeps whole seconds only, so up to one second is lost.
            Assert.That(Clock, Is.EqualTo("00:01:30").Or.EqualTo("00:01:29"));
            Assert.AreEqual(new object[] { "丙", "乙", "甲" }, Get<ComboBox>("comboBoxMingCheng").Items.Cast<object>().ToArray());
            // Names row 0 is 甲, and its state reads 上次任务.
            Assert.AreEqual("甲", Cell(Names, 0, "GuanZhu"));
            Assert.AreEqual("上次任务", Cell(Names, 0, "ZhuangTai"));
        }

        [Test]
        public void NumberBoxes_HourAt24SnapsAndFocusSelectsTheText()
        {
            // Setting hours to 24 is expected to change all three boxes to 23, 59 and 59.
            Get<NumericUpDown>("numericUpDownHours").Value = 24;
            Assert.AreEqual(23, Get<NumericUpDown>("numericUpDownHours").Value);
            Assert.AreEqual(59, Get<NumericUpDown>("numericUpDownMins").Value);
            Assert.AreEqual(59, Get<NumericUpDown>("numericUpDownSecs").Value);
            foreach (string box in new[] { "numericUpDownHours", "numericUpDownMins", "numericUpDownSecs" })
            {
                NumericUpDown number = Get<NumericUpDown>(box);
                // Entering each box selects its whole two-digit value, so the selection length is
                // 2.
                Raise(number, "OnEnter", EventArgs.Empty);
                TextBox text = number.Controls.OfType<TextBox>().Single();
                Assert.AreEqual(2, text.SelectionLength, box);
            }
        }

        /// <summary>
        /// Sets the current cell first and then raises CellClick for column index 1 of that row,
        /// because a real mouse click does both.
        /// </summary>
        private void ClickName(int row)
        {
            Names.CurrentCell = Names.Rows[row].Cells["GuanZhu"];
            Raise(Names, "OnCellClick", new DataGridViewCellEventArgs(1, row));
        }
    }
}
