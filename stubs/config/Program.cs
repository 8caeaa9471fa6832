// Stand-in for config.exe, which belongs to the maker's launcher and is not had here.
// It prints the registration that MainForm_Load hands it and exits 0; it makes no launch
// token and starts nothing.
using System;
using System.Text;

namespace config
{
    static class Program
    {
        static int Main(string[] args)
        {
            foreach (string arg in args)
            {
                Console.WriteLine(Encoding.Default.GetString(Convert.FromBase64String(arg)));
            }
            return 0;
        }
    }
}
