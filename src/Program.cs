/*
 * Starts one item window, loads the picture file named by the first command-line argument if one
 * is given, and runs the window's message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            frmObjClass item = new frmObjClass();
            if (args.Length > 0)
            {
                item.setPic(Image.FromFile(args[0]));
            }
            Application.Run(item);
        }
    }
}
