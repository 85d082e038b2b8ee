using System.Windows.Media.Imaging;
using System;
using FenlaVel;
using System.Windows;

namespace FenlaVel
{
    public class MessageBox
    {

        /*  
       MessageBoxButton constants added for reference:
           OK                  Displays an OK button.
           OKCancel            Displays an OK button and a Cancel button.
           YesNo               Displays a Yes button and a No button.
           YesNoCancel         Displays a Yes button, a No button, and a Cancel button
       */

        /*  
       MessageBoxImage constants added for reference:
       None                     The message box contains no symbols.
       Hand                     The message box contains a symbol consisting of white X in a circle with a red background.
       Stop                     The message box contains a symbol consisting of white X in a circle with a red background.
       Error                    The message box contains a symbol consisting of white X in a circle with a red background.
       Question                 The message box contains a symbol consisting of a question mark in a circle. The question mark message icon is no longer recommended because it does not clearly represent a specific type of message and because the phrasing of a message as a question could apply to any message type. In addition, users can confuse the question mark symbol with a help information symbol. Therefore, do not use this question mark symbol in your message boxes. The system continues to support its inclusion only for backward compatibility.
       Exclamation              The message box contains a symbol consisting of an exclamation point in a triangle with a yellow background.
       Warning                  The message box contains a symbol consisting of an exclamation point in a triangle with a yellow background.
       Asterisk                 The message box contains a symbol consisting of a lowercase letter i in a circle. Uppercase I is also accepted.
       Information              The message box contains a symbol consisting of a lowercase letter i in a circle. Uppercase I is also accepted.
        */

        private static MessageWindow msgWindow;

        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, System.Windows.Forms.Application.ProductName, MessageBoxButton.OK, MessageBoxImage.None, false);
        }

        public static MessageBoxResult Show(string messageBoxText, MessageBoxButton button)
        {
            return Show(messageBoxText, System.Windows.Forms.Application.ProductName, button, MessageBoxImage.None, false);
        }

        public static MessageBoxResult Show(string messageBoxText, MessageBoxImage icon)
        {
            return Show(messageBoxText, System.Windows.Forms.Application.ProductName, MessageBoxButton.OK, icon, false);
        }

        public static MessageBoxResult Show(string messageBoxText, MessageBoxButton button, MessageBoxImage icon)
        {
            return Show(messageBoxText, System.Windows.Forms.Application.ProductName, button, icon, false);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.None, false);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxImage icon)
        {
            return Show(messageBoxText, caption, MessageBoxButton.OK, icon);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return Show(messageBoxText, caption, button, MessageBoxImage.None, false);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return Show(messageBoxText, caption, button, icon, false);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, bool showMinButton)
        {
            // The window is kept in a static field because setImage reads it, so it must be
            // assigned before any icon is set. A nested or concurrent Show replaces it.
            msgWindow = new MessageWindow();
            msgWindow.txtMsg.Text = messageBoxText;
            msgWindow.txtTitle.Text = caption;

            // OK is shown by default. MessageBoxButton.OK is 0, so it matches none of the mask
            // tests below and leaves OK as the only button.
            msgWindow.btnOK.Visibility = Visibility.Visible;
            msgWindow.txtOK.Visibility = Visibility.Visible;

            // OKCancel is 1 and YesNoCancel is 3, so this test also passes for YesNoCancel. That
            // is how Cancel gets shown in that case too.
            if ((button & MessageBoxButton.OKCancel) == MessageBoxButton.OKCancel)
            {
                msgWindow.btnOK.Visibility = Visibility.Visible;
                msgWindow.txtOK.Visibility = Visibility.Visible;
                msgWindow.btnCancel.Visibility = Visibility.Visible;
                msgWindow.txtCancel.Visibility = Visibility.Visible;

            }
            // YesNo is 4, so this test passes only for YesNo itself and not for YesNoCancel.
            if ((button & MessageBoxButton.YesNo) == MessageBoxButton.YesNo)
            {
                // The label TextBlocks are collapsed in the XAML separately from their buttons.
                // Both must be made visible, or the button appears empty.
                msgWindow.btnYes.Visibility = Visibility.Visible;
                msgWindow.txtYes.Visibility = Visibility.Visible;
                msgWindow.btnNo.Visibility = Visibility.Visible;
                msgWindow.txtNo.Visibility = Visibility.Visible;
                msgWindow.btnOK.Visibility = Visibility.Hidden;
                msgWindow.txtOK.Visibility = Visibility.Hidden;

            }
            // This block must run after the OKCancel block. That block makes OK visible for
            // YesNoCancel (3), and this one hides it again.
            if ((button & MessageBoxButton.YesNoCancel) == MessageBoxButton.YesNoCancel)
            {
                msgWindow.btnYes.Visibility = Visibility.Visible;
                msgWindow.txtYes.Visibility = Visibility.Visible;
                msgWindow.btnNo.Visibility = Visibility.Visible;
                msgWindow.txtNo.Visibility = Visibility.Visible;
                msgWindow.btnCancel.Visibility = Visibility.Visible;
                msgWindow.txtCancel.Visibility = Visibility.Visible;
                msgWindow.btnOK.Visibility = Visibility.Hidden;
                msgWindow.txtOK.Visibility = Visibility.Hidden;

            }
            // Hand, Stop and Error share one enum value, as do Exclamation/Warning and
            // Asterisk/Information, so each case also covers its aliases. Values not listed leave
            // the icon element visible with no image.
            switch (icon)
            {
                case MessageBoxImage.None:
                    msgWindow.imgIcon.Visibility = Visibility.Hidden;
                    break;
                case MessageBoxImage.Hand:
                    setImage("Stop");
                    break;
                case MessageBoxImage.Exclamation:
                    setImage("alert");
                    break;
                case MessageBoxImage.Question:
                    setImage("questionSmall");
                    break;
                case MessageBoxImage.Asterisk:
                    setImage("info");
                    break;
            }
            if (showMinButton)
            {
                msgWindow.Min_button.Visibility = Visibility.Visible;
            }


            msgWindow.Title = caption;
            // If there is no WPF Application or main window, the exception is swallowed and the
            // dialog opens without an owner. It is then not centred on any window.
            try
            {
                msgWindow.Owner = Application.Current.MainWindow;

            }
            catch (Exception) { }
            msgWindow.ShowDialog();

            // This is None when the dialog is closed without a choice button, for example through
            // the title-bar close button.
            return msgWindow.buttonClicked;
        }

        /// <summary>
        /// The image name maps to "Resources/Images/&lt;name&gt;.png". For example, "info" becomes
        /// "Resources/Images/info.png", resolved relative to the application.
        /// </summary>
        private static void setImage(string imgFile)
        {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.UriSource = new Uri("Resources/Images/" + imgFile + ".png", UriKind.Relative);
            bitmap.EndInit();
            msgWindow.imgIcon.Source = bitmap;
        }

    }
}
