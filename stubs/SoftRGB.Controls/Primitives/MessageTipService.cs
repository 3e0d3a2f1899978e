// Stands in for the missing SoftRGB.Controls library.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;

namespace SoftRGB.Controls.Primitives
{
    public enum Mestype
    {
        Warning
    }

    public static class MessageTipService
    {
        /// <summary>Shows the message under the target in a Popup, and closes it after that many milliseconds.</summary>
        public static void SendMessageTip(FrameworkElement target, string message, Mestype type, int milliseconds)
        {
            var position = target.TransformToVisual(null).Transform(new Point(0, target.ActualHeight));
            var popup = new Popup
            {
                HorizontalOffset = position.X,
                VerticalOffset = position.Y,
                Child = new Border
                {
                    Background = new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0xF4, 0xCE)),
                    BorderBrush = new SolidColorBrush(Colors.Orange),
                    BorderThickness = new Thickness(1),
                    Padding = new Thickness(6, 3, 6, 3),
                    Child = new TextBlock { Text = message }
                }
            };
            popup.IsOpen = true;
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(milliseconds) };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                popup.IsOpen = false;
            };
            timer.Start();
        }
    }
}
