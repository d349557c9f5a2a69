/*
 * Shared test plumbing for the feature tests. RegistryFolder runs once before the fixtures and
 * points Mono's registry at a fresh temp folder. FormTest's SetUp removes config.ini and the
 * program's registry key, starts a 50 ms timer that answers message boxes and file dialogs, and
 * then opens Form1; TearDown disposes every open form and that timer. The other helpers read
 * Form1's private fields by reflection, so tests can name controls by field name and raise events
 * or timer ticks without a user or real time passing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace CountDown.Tests
{
    [SetUpFixture]
    public class RegistryFolder
    {
        /// <summary>Mono keeps HKLM in this folder: the tests never touch the machine's own.</summary>
        [OneTimeSetUp]
        public void PointRegistryAtTempFolder()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", FormTest.TempFolder());
        }
    }

    /// <summary>
    /// Each test starts Form1 as Program.Main does, on an empty registry and no config.ini, and
    /// answers the message boxes and file dialogs that it opens.
    /// </summary>
    public abstract class FormTest
    {
        /// <summary>
        /// This is the same key that Register stores the license under.
        /// </summary>
        protected const string KeyName = "SOFTWARE\\Prirevik\\CountDown";
        protected static readonly string ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";
        /// <summary>
        /// Holds the text of each message box answered, in order, for Has.Member checks.
        /// </summary>
        protected readonly List<string> shown = new List<string>();
        /// <summary>
        /// Reset to Yes before each test; the second-copy test sets it to No.
        /// </summary>
        protected DialogResult answer;
        /// <summary>
        /// The path typed into the next open-file dialog.
        /// </summary>
        protected string fileToOpen;
        protected Form1 form;
        private Timer answerer;

        [SetUp]
        public void StartOnEmptyMachine()
        {
            // Neither call throws when the file or key is already missing, so every test starts
            // the same way.
            File.Delete(ConfigPath);
            Registry.LocalMachine.DeleteSubKeyTree(KeyName, false);
            shown.Clear();
            answer = DialogResult.Yes;
            // The timer ticks on the UI thread, so it also fires inside the modal loop of a shown
            // message box or dialog and can dismiss it.
            answerer = new Timer { Interval = 50 };
            answerer.Tick += AnswerDialogs;
            answerer.Start();
            // The answerer starts first, so any box that Form1 shows while loading also gets
            // answered.
            form = Start();
        }

        [TearDown]
        public void Stop()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // OpenForms.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Dispose();
            }
            answerer.Dispose();
        }

        protected static Form1 Start()
        {
            // Show rather than Application.Run keeps control on the test thread while the form
            // loads.
            Form1 started = new Form1();
            started.Show();
            return started;
        }

        protected static string RegistryValue(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyName))
            {
                // Returns null when the key or the value is missing, which tests tell apart from
                // an empty string.
                return key == null ? null : (string)key.GetValue(name);
            }
        }

        internal static string TempFolder()
        {
            // A random folder name keeps files from different calls apart.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        protected static string MusicFile(string name)
        {
            string path = Path.Combine(TempFolder(), name);
            // An empty file is enough here: the path exists and its file name is exactly the one
            // given.
            File.WriteAllBytes(path, new byte[0]);
            return path;
        }

        /// <summary>
        /// Finds Mono's dialog classes by type name. For a message box it records the text and sets
        /// DialogResult to answer, which ends the box's modal loop. For a file dialog it types
        /// fileToOpen into the editable combo box and clicks Open.
        /// </summary>
        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    shown.Add(Field<string>(open, "msgbox_text"));
                    open.DialogResult = answer;
                }
                else if (open.GetType().Name == "DialogForm")
                {
                    open.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileToOpen;
                    open.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                }
            }
        }

        protected static T Field<T>(object owner, string name)
        {
            // A wrong field name makes GetField return null, so the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected T Get<T>(string name)
        {
            return Field<T>(form, name);
        }

        /// <summary>
        /// Raises an event the way Windows Forms does, through its protected On… method, or hands a
        /// window message to its protected handler.
        /// </summary>
        protected static void Raise(object target, string method, object args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { args });
        }

        protected void Tick(string timer)
        {
            // Calling OnTick runs the timer's handlers at once, whether or not the timer is
            // enabled.
            Raise(Get<Timer>(timer), "OnTick", EventArgs.Empty);
        }

        protected void Click(string name)
        {
            // Menu items and buttons share no PerformClick base, so the item is cast to whichever
            // it is.
            object item = Get<object>(name);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        protected void AddTask(string name, int hours, int minutes, int seconds)
        {
            Get<ComboBox>("comboBoxMingCheng").Text = name;
            Get<NumericUpDown>("numericUpDownHours").Value = hours;
            Get<NumericUpDown>("numericUpDownMins").Value = minutes;
            Get<NumericUpDown>("numericUpDownSecs").Value = seconds;
            Click("btnAdd");
        }

        protected DataGridView Tasks
        {
            get { return Get<DataGridView>("dataGridViewCountDown"); }
        }

        protected DataGridView Names
        {
            get { return Get<DataGridView>("dataGridViewMingCheng"); }
        }

        protected static string Cell(DataGridView grid, int row, string column)
        {
            // Convert.ToString turns an empty cell into an empty string instead of null.
            return Convert.ToString(grid.Rows[row].Cells[column].Value);
        }

        protected string Clock
        {
            // The clock's Text holds the time left as hh:mm:ss.
            get { return Get<Control>("digitalClockCtrl1").Text; }
        }

        protected string Player
        {
            // The player's Text names the files playing, or is empty when stopped.
            get { return Get<Control>("axWindowsMediaPlayer1").Text; }
        }
    }
}
