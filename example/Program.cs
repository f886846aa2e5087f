/*
 * Shows a splash screen for the file named by the first argument, then opens a window and closes
 * the splash once that window has rendered.
 */
using System;
using System.IO;
using System.Windows;

namespace Talretec.SplashScreen.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // GetFullPath resolves a relative argument against the current directory, so Uri
            // receives an absolute path.
            SplashScreen splash = new SplashScreen(new Uri(Path.GetFullPath(args[0])).AbsoluteUri, SystemParameters.WorkArea);
            splash.Show();

            Window window = new Window { Title = "Example", Width = 640, Height = 480 };
            window.ContentRendered += (sender, e) => splash.Close();
            new Application().Run(window);
        }
    }
}
