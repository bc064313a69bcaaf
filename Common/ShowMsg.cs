using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 系统提示框：以 Frm_msg 显示提示信息
    /// </summary>
    public static class ShowMsg
    {
        /// <summary>
        /// 显示提示信息（只有“确定”按钮）
        /// </summary>
        /// <param name="msg">提示内容</param>
        public static void Show(string msg)
        {
            Show(msg, MessageBoxButtons.OK, Frm_msg.imgType.Information);
        }

        /// <summary>
        /// 显示带指定按钮的提示信息，返回用户点击的按钮
        /// </summary>
        /// <param name="msg">提示内容</param>
        /// <param name="buttons">按钮</param>
        /// <returns>用户的选择</returns>
        public static DialogResult Show(string msg, MessageBoxButtons buttons)
        {
            // A single OK button is a plain notice; every other set asks a question.
            Frm_msg.imgType img = buttons == MessageBoxButtons.OK ? Frm_msg.imgType.Information : Frm_msg.imgType.Question;
            return Show(msg, buttons, img);
        }

        /// <summary>
        /// 显示带指定图标的提示信息（只有“确定”按钮）
        /// </summary>
        /// <param name="msg">提示内容</param>
        /// <param name="img">图标类型</param>
        public static void Show(string msg, Frm_msg.imgType img)
        {
            Show(msg, MessageBoxButtons.OK, img);
        }

        private static DialogResult Show(string msg, MessageBoxButtons buttons, Frm_msg.imgType img)
        {
            using (Frm_msg frm = new Frm_msg(msg, buttons, img))
            {
                return frm.ShowDialog();
            }
        }
    }
}
