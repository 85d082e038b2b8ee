/*
 * A borderless dialog window whose constructor merges three style dictionaries, points an
 * XmlDataProvider at a translation file filtered by the current language, and switches to
 * right-to-left layout for Arabic or Hebrew. Each answer button stores its MessageBoxResult in
 * buttonClicked and then closes. The caller reads that field after ShowDialog returns. The
 * remaining handlers drag, minimize, toggle maximize or close the window.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using FenlaVel;
using HP.SupportFramework.HPSFCustomResource;
namespace FenlaVel
{
    /// <summary>
    /// Interaction logic for MessageWindow.xaml
    /// </summary>
    public partial class MessageWindow : Window
    {
        /// <summary>
        /// Only the four answer button handlers set this. Closing through the title bar or close
        /// button leaves it at its default, MessageBoxResult.None.
        /// </summary>
        public MessageBoxResult buttonClicked;
        public MessageWindow()
        {
            InitializeComponent();
          
            //MergedDictionaries collection represents individual resource dictionaries
            //that make up this ResourceDictionary instance
            ResourceDictionary globaldictionary = new ResourceDictionary();
            // The order of adding matters: when a key appears in more than one merged dictionary,
            // WPF uses the dictionary added last, so the blue entries override the shared ones.
            globaldictionary.Source = new Uri("/FenlaVel;Component/Resources/Styles/Common/Noir.Shared.Global.xaml", UriKind.Relative);

            Resources.MergedDictionaries.Add(globaldictionary);

            ResourceDictionary smartCenterStyle = new ResourceDictionary();
            smartCenterStyle.Source = new Uri("/FenlaVel;Component/Resources/Styles/Common/Noir.Shared.SmartCenter.xaml", UriKind.RelativeOrAbsolute);
            Resources.MergedDictionaries.Add(smartCenterStyle);
           
            ResourceDictionary blueDictionary = new ResourceDictionary();
            blueDictionary.Source = new Uri("/FenlaVel;Component/Resources/Styles/Common/Noir.Sheen.Blue.xaml", UriKind.RelativeOrAbsolute);
            Resources.MergedDictionaries.Add(blueDictionary);

            XmlDataProvider dataResource = new XmlDataProvider();
            // The XML loads on the calling thread rather than in the background, so the translated
            // strings are ready for the window's bindings.
            dataResource.IsAsynchronous = false;

            HPSACustomResourceFuncLib customResourceFunclib = new HPSACustomResourceFuncLib();

           
            dataResource.Source = new Uri("pack://application:,,,/FenlaVel;component/Resources/MessageBox_Trans.xml");
            // The XPath selects the child element named after the language code. For example, if
            // getLanguage returns "fr", bindings resolve under MessageBox_Trans/fr.
            dataResource.XPath = "MessageBox_Trans/" + customResourceFunclib.getLanguage();
            this.DataContext = dataResource;

            string lang = customResourceFunclib.getLanguage();
            // A prefix test, so regional codes such as "ar-SA" or "he-IL" also switch the layout.
            if (lang.StartsWith("ar") || lang.StartsWith("he"))
            {
                // If selected language is right to left language.
                this.FlowDirection = FlowDirection.RightToLeft;
            }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Drags the control
            this.DragMove();
        }

        private void Minimize_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void Maximize_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Any state other than Normal, minimized included, goes back to Normal.
            if (this.WindowState == WindowState.Normal)
            {
                this.WindowState = WindowState.Maximized;
            }
            else
                this.WindowState = WindowState.Normal;

        }

        private void Close_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            base.Close();
        }

        private void Max_button_Click(object sender, RoutedEventArgs e)
        {
            if (this.WindowState == WindowState.Normal)
            {
                this.WindowState = WindowState.Maximized;
            }
            else
                this.WindowState = WindowState.Normal;
        }

        private void Min_button_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void close_button_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            buttonClicked = MessageBoxResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            buttonClicked = MessageBoxResult.Cancel;
            base.Close();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            buttonClicked = MessageBoxResult.No;
            base.Close();
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            buttonClicked = MessageBoxResult.Yes;
            base.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape acts as OK only while the OK button is visible. With any other button layout,
            // Escape does nothing here.
            if (e.Key == Key.Escape && btnOK.Visibility == Visibility.Visible)
            {
                btnOK_Click(this, new RoutedEventArgs());
            }
        }
       
    }
}
