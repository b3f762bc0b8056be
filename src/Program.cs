using System;
using System.Windows.Forms;

namespace SecureDrive
{
    static class Program
    {
        /// <summary>
        /// An argument, as the .sdd file association passes it, is the container to open after start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
            {
                Application.Run(new Form1(args));
            }
            else
            {
                Application.Run(new Form1());
            }
        }
    }
}
