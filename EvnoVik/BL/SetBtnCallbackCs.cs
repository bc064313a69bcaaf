/*
 * Delegate types that match a progress-bar setter so it can be passed to Form.Invoke; the second
 * takes its value as a string.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace EvnoVik.BL
{
    public delegate void SetBtnCallback(ProgressBarX objPro, int pvalue, Form mainFrom,string type);
    public delegate void SetBtnCallback_str(ProgressBarX objPro, string pvalue, Form mainFrom, string type);
}
