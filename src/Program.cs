/*
 * Starts the application by running a HighScores window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace GalneRo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new HighScores());
        }
    }
}
