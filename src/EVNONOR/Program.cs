/*
 * Runs Form1 as the Windows Forms main window with visual styles and GDI-based text rendering, and
 * defines a non-generic comparer that orders strings by string.Compare, clamping the result to -1,
 * 0 or 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVNONOR
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

    public class CompareResult : System.Collections.IComparer
    {
        int System.Collections.IComparer.Compare(Object x, Object y)
        {
            // Both arguments must be strings or null; any other type throws InvalidCastException
            // here.
            string result1 = (string)x;
            string result2 = (string)y;

            int flag = string.Compare(result1, result2);
            if (flag > 0) return 1;
            else if (flag == 0) return 0;
            else return -1;
        }
    }
}
