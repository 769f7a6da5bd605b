using System;
using System.Windows.Forms;

namespace TwinsNS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the message loop until the game window closes.
            Application.Run(new LemurTwins.GameForm());
        }
    }
}
