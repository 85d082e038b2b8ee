/*
 * A user control exposing a string Color dependency property, which its own XAML can bind to.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;



namespace FenlaVel.controls
{
    /// <summary>
    /// Interaction logic for checkMark.xaml
    /// </summary>
    public partial class checkMark : UserControl
    {
        public static readonly DependencyProperty ColorProperty =
       DependencyProperty.Register("Color", typeof(string), typeof(checkMark));
        public string Color { 
            get { return (string)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }
        public checkMark()
        {
            InitializeComponent();
            // Using itself as the DataContext lets the markup bind to Color by plain path.
            this.DataContext = this;
        }

    }
}
