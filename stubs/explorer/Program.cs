// Stand-in for explorer.exe, which the help menu and the product link start (by name, from the
// program folder) with the product site's address. It opens nothing: it appends the address it is
// given to explorer.log beside it, one line per call.
using System;
using System.IO;

namespace ExplorerStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "explorer.log"), string.Join(" ", args) + Environment.NewLine);
        }
    }
}
