using System.Windows.Forms;

using MOD = Model.Comm;
using DAL.Comm;
using System.Security.Cryptography;
using BLL.Comm;
namespace EvnoVik.BL
{
    public class ysb
    {
        public string sz;
        public string filename;
        public string ssq;
        public string mc;
    }
}
