/*
 * Drives the countdown form through the helpers inherited from FormTest. AddTask enters a task,
 * Cell reads grid cells, Raise invokes protected handlers, and Start reopens the form. The tests
 * check the form's rules: which durations are accepted, the cap on the task length, the
 * placeholder for a blank name, and how finished tasks are read back. They also cover the
 * history-name list, music playback, and what happens when the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace CountDown.Tests
{
    /// <summary>The rules and error paths that the features rest on.</summary>
    public class RuleTests : FormTest
    {
        [Test]
        public void Add_RefusesZeroSeconds()
        {
            // A duration of zero hours, minutes and seconds must be refused with the error
            // message, and no row may be added.
            AddTask("甲", 0, 0, 0);
            Assert.That(shown, Has.Member("时间设置不正确！"));
            Assert.AreEqual(0, Tasks.RowCount);
        }

        [Test]
        public void Add_UnregisteredCopyIsCappedAt120Seconds()
        {
            // Two minutes is 120 seconds, exactly the cap, so it passes silently. One hour is 3600
            // seconds, which triggers the warning; the row is still added, but its duration is cut
            // to 2 minutes, and the clock shows 00:02:00.
            AddTask("甲", 0, 2, 0);
            Assert.IsEmpty(shown);
            Assert.AreEqual("0小时2分钟0秒", Cell(Tasks, 0, "ShiChang"));
            AddTask("乙", 1, 0, 0);
            Assert.That(shown, Has.Member("该软件尚未注册，环节时长只能设置为2分钟以内！"));
            Assert.AreEqual("0小时2分钟0秒", Cell(Tasks, 1, "ShiChang"));
            Assert.AreEqual("00:02:00", Clock);
        }

        [Test]
        public void Add_EmptyNameBecomesAPlaceholder()
        {
            // An empty name is replaced by the same placeholder in all three places: the task
            // grid, the name combo box and the history-name grid.
            AddTask("", 0, 0, 30);
            Assert.AreEqual("<空>", Cell(Tasks, 0, "MingCheng"));
            Assert.AreEqual("<空>", Get<ComboBox>("comboBoxMingCheng").Items[0]);
            Assert.AreEqual("<空>", Cell(Names, 0, "GuanZhu"));
        }

        [Test]
        public void DoneList_ClickParsesTheDurationOrSwitchesToTimeOfDay()
        {
            ListView done = Get<ListView>("listViewCountDownDone");
            // The columns are index, name, duration, play-music flag, music file and loop flag.
            // Clicking a duration such as "1小时30分钟5秒" fills the spinners with 1, 30 and 5. A date
            // and time switches the form to the time-of-day radio button instead.
            done.Items.Add(new ListViewItem(new[] { "1", "甲", "1小时30分钟5秒", "是", "a.wav", "否" }));
            done.Items.Add(new ListViewItem(new[] { "2", "乙", "2026-12-14  10:00:00", "否", "", "是" }));
            done.Items[0].Selected = true;
            Raise(done, "OnClick", EventArgs.Empty);
            Assert.AreEqual(1, Get<NumericUpDown>("numericUpDownHours").Value);
            Assert.AreEqual(30, Get<NumericUpDown>("numericUpDownMins").Value);
            Assert.AreEqual(5, Get<NumericUpDown>("numericUpDownSecs").Value);
            Assert.IsTrue(Get<CheckBox>("checkBoxPlayMusic").Checked);
            Assert.AreEqual("a.wav", Get<TextBox>("tbMusic").Text);
            done.Items[0].Selected = false;
            done.Items[1].Selected = true;
            Raise(done, "OnClick", EventArgs.Empty);
            Assert.IsTrue(Get<RadioButton>("rbShiJian").Checked);
            Assert.IsFalse(Get<CheckBox>("checkBoxPlayMusic").Checked);
            Assert.IsTrue(Get<CheckBox>("checkBoxPlayMusicLoop").Checked);
        }

        [Test]
        public void HistoryNames_DeleteForgetsTheNameAndClearEmpties()
        {
            AddTask("甲", 0, 1, 0);
            AddTask("乙", 0, 1, 0);
            // Deleting row 0 removes 甲 and leaves 乙. Adding 甲 again appends it at row 1, which
            // shows that the name was forgotten rather than hidden.
            Names.Rows[0].Selected = true;
            Click("删除DToolStripMenuItem");
            Assert.AreEqual(1, Names.RowCount);
            AddTask("甲", 0, 1, 0);
            Assert.AreEqual("甲", Cell(Names, 1, "GuanZhu"));
            form.Close();
            // The form is reopened so that the clear is checked on a fresh instance. A further
            // reopen confirms that the empty list stays empty after saving.
            form = Start();
            Click("清空CToolStripMenuItem2");
            Assert.AreEqual(0, Names.RowCount);
            form.Close();
            form = Start();
            Assert.AreEqual(0, Names.RowCount);
        }

        [Test]
        public void HistoryNames_DragMovesARowAboveTheRowDroppedOn()
        {
            AddTask("甲", 0, 1, 0);
            AddTask("乙", 0, 1, 0);
            AddTask("丙", 0, 1, 0);
            // The 5-pixel offset places each point inside the cell in column 1. The drop point is
            // converted to screen coordinates, because DragEventArgs carries them. Dropping 甲 (row
            // 0) on 丙 (row 2) puts it just above 丙.
            Rectangle from = Names.GetCellDisplayRectangle(1, 0, false);
            Rectangle to = Names.GetCellDisplayRectangle(1, 2, false);
            Raise(Names, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X + 5, from.Y + 5, 0));
            Point drop = Names.PointToScreen(new Point(to.X + 5, to.Y + 5));
            Raise(Names, "OnDragDrop", new DragEventArgs(null, 0, drop.X, drop.Y, DragDropEffects.All, DragDropEffects.Move));
            Assert.AreEqual(new[] { "乙", "甲", "丙" }, Enumerable.Range(0, 3).Select(row => Cell(Names, row, "GuanZhu")).ToArray());
        }

        [Test]
        public void Music_SpaceOrEnterStopsPlaybackWhileAControlHasTheFocus()
        {
            TextBox music = Get<TextBox>("tbMusic");
            music.Text = MusicFile("a.wav");
            foreach (Keys key in new[] { Keys.Space, Keys.Return })
            {
                Click("btnPlayMusic");
                Assert.AreEqual("a.wav", Player);
                // 0x100 is the Windows key-down message, sent while the text box has the focus.
                // The key name is passed as the assertion message, so a failure shows which key
                // did not stop playback.
                Raise(music, "ProcessKeyMessage", Message.Create(music.Handle, 0x100, (IntPtr)key, IntPtr.Zero));
                Assert.AreEqual("", Player, key.ToString());
            }
        }

        [Test]
        public void Music_AtAtJoinsOnePlaylistButASingleFileMustExist()
        {
            TextBox music = Get<TextBox>("tbMusic");
            // "@@" joins two paths into one playlist. A single path that does not exist leaves the
            // player empty.
            music.Text = MusicFile("a.wav") + "@@" + MusicFile("b.wav");
            Click("btnPlayMusic");
            Assert.AreEqual("a.wav, b.wav", Player);
            music.Text = Path.Combine(TempFolder(), "missing.wav");
            Click("btnPlayMusic");
            Assert.AreEqual("", Player);
        }

        [Test]
        public void Close_AnsweredNoKeepsTheWindowAndSavesNothing()
        {
            // Answering No to the close prompt cancels the close, so the form stays undisposed and
            // no config file is written.
            answer = DialogResult.No;
            form.Close();
            Assert.IsFalse(form.IsDisposed);
            Assert.IsFalse(File.Exists(ConfigPath));
        }

        [Test]
        public void Close_SavesOnlyTheNewest20Names()
        {
            // After 21 tasks are added and the form is reopened, only 20 names remain, newest
            // first, so the oldest name has been dropped.
            for (int i = 1; i <= 21; i++)
            {
                AddTask("任务" + i, 0, 0, 10);
            }
            form.Close();
            form = Start();
            ComboBox names = Get<ComboBox>("comboBoxMingCheng");
            Assert.AreEqual(20, names.Items.Count);
            Assert.AreEqual("任务21", names.Items[0]);
            Assert.IsFalse(names.Items.Contains("任务1"));
        }
    }
}
