/*
 * Designer part of the login window: its title and the label that shows the time.
 */
namespace bbsPost
{
    partial class frmLogin
    {
        private void InitializeComponent()
        {
            this.lblTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(12, 20);
            this.lblTime.Name = "lblTime";
            // 
            // frmLogin
            // 
            this.ClientSize = new System.Drawing.Size(360, 60);
            this.Controls.Add(this.lblTime);
            this.Name = "frmLogin";
            this.Text = "登录";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTime;
    }
}
