/*
 * Starts the Donate form, passing the first command-line argument or null.
 */
using System;
using System.Windows.Forms;

namespace Donate {
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.Run(new Donate(args.Length > 0 ? args[0] : null));
        }
    }
}
