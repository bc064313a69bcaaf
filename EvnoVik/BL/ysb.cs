/*
 * Holds four public string fields and has no behaviour of its own.
 */
using System.Windows.Forms;

using System.Security.Cryptography;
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
