/*
 * Starts Windows Forms with visual styles and runs the main window until it closes, passing it the
 * logged-in user's name.
 */
using System;
using System.Windows.Forms;

namespace MyTypingTutor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MyTypingTutor(Environment.UserName));
        }
    }
}
