// Stands in for the missing SoftRGB.Controls library.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SoftRGB.Controls
{
    /// <summary>An overlay over the space it is given, shown with its Title only while IsIndicating.</summary>
    public class ProgressIndicator : UserControl
    {
        private readonly TextBlock _title = new TextBlock
        {
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center
        };

        public ProgressIndicator()
        {
            Visibility = Visibility.Collapsed;
            var overlay = new Grid { Background = new SolidColorBrush(Color.FromArgb(0x99, 0xFF, 0xFF, 0xFF)) };
            overlay.Children.Add(_title);
            Content = overlay;
        }

        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        public bool IsIndicating
        {
            get { return Visibility == Visibility.Visible; }
            set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }
    }
}
