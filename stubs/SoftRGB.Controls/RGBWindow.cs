// Stands in for the missing SoftRGB.Controls library.
using System.Windows.Controls;

namespace SoftRGB.Controls
{
    public class RGBWindow : ChildWindow
    {
        /// <summary>Opens the window; without the overlay the page behind it is not dimmed.</summary>
        public void Show(bool showOverlay)
        {
            if (!showOverlay)
                OverlayOpacity = 0;
            Show();
        }

        public void ShowDialog(bool showOverlay)
        {
            Show(showOverlay);
        }
    }
}
