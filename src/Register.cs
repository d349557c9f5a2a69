using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CountDown
{
    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
            tbJiQiMa.Text = new Computer().MacAddress;
        }

        /// <summary>
        /// Stores the typed code as the license that Form1_Load checks at the next start.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\CountDown");
            key.SetValue("license", tbZhuCeMa.Text);
            key.Close();
            MessageBox.Show("注册码已保存，重新启动本软件后生效。", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
    }
}
