using System;
using System.Windows.Forms;

namespace melmeVio
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the configurator's main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Frmmain());
        }
    }
}
