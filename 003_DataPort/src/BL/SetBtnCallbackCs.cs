using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Data_Port.BL
{
    public delegate void SetBtnCallback(ProgressBarX objPro, int pvalue, Form mainFrom,string type);
}
