/*
 * Lets the user pick a folder and accepts it only if Common.LogAdminister.checkSet_Key approves
 * it. btn_Ok starts disabled and is enabled only after a folder passes that check; confirming
 * writes the path to Common.UserInfo.key_path, while btn_Exit closes without changing it.
 */
using System;
using System.Windows.Forms;

namespace ValraVik.Forms
{
    public partial class FrmKeyPath : DevComponents.DotNetBar.Office2007Form
    {
        public FrmKeyPath()
        {
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void lnk_file_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
           // Cancelling the dialog leaves the text box and btn_Ok as they were.
           if( folderDlg.ShowDialog() == DialogResult.OK)
           {
               if (Common.LogAdminister.checkSet_Key(folderDlg.SelectedPath))
               {
                   this.txt_file.Text = folderDlg.SelectedPath;
                   this.btn_Ok.Enabled = true;
               }
               else
               {
                   // A rejected folder clears the box and disables btn_Ok, so an earlier valid
                   // path can no longer be confirmed.
                   this.txt_file.Text = "";
                   this.btn_Ok.Enabled = false;
                   Common.ShowMsg.Show("选择的路径没有注册码文件!");
                   
               }
           }
           
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //更改系统注册码文件路径
            Common.UserInfo.key_path = this.txt_file.Text;
            this.Close();
        }
    }
}
