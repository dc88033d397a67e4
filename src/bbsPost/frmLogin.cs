/*
 * The login window: when it loads, it reads the Beijing time, sets the local clock to it and shows
 * the time and whether the clock was set.
 */
using System;
using System.Windows.Forms;

namespace bbsPost
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            DateTime dt = new NetTime().GetBeijingTime();
            bool rt = UpdateTime.SetDate(dt);
            lblTime.Text = "北京时间 " + dt.ToString("yyyy-MM-dd HH:mm:ss") + (rt ? "，本机时间已设置" : "，本机时间设置失败");
        }
    }
}
