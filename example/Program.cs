/*
 * Starts a WPF application whose window shows a green check mark control and, once the window has
 * loaded, asks a Yes/No/Cancel question through FenlaVel's message box and writes the chosen
 * answer into the window title.
 */
using System;
using System.Windows;
using FenlaVel.controls;

namespace FenlaVel.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            Window window = new Window { Content = new checkMark { Color = "Green" }, Width = 300, Height = 200 };
            window.Loaded += (sender, e) =>
            {
                MessageBoxResult result = FenlaVel.MessageBox.Show("Save the changes?", "FenlaVel example",
                    MessageBoxButton.YesNoCancel, MessageBoxImage.Question, true);
                window.Title = "Chosen: " + result;
            };
            application.Run(window);
        }
    }
}
