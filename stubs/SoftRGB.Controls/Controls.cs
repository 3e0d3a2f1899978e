// Stands in for the missing SoftRGB.Controls library: each control is the Silverlight control
// it stands for, with that control's default template.
using System;
using System.Windows;
using System.Windows.Controls;

namespace SoftRGB.Controls
{
    public class RGBTextBox : TextBox
    {
    }

    public class RGBButton : Button
    {
    }

    public class RGBComboBox : ComboBox
    {
    }

    public class RGBTabControl : TabControl
    {
    }

    public class RGBTabItem : TabItem
    {
    }

    /// <summary>Hosts a page as its Content, stretched over the space it is given.</summary>
    public class TransferPresenter : ContentControl
    {
        public TransferPresenter()
        {
            HorizontalContentAlignment = HorizontalAlignment.Stretch;
            VerticalContentAlignment = VerticalAlignment.Stretch;
        }
    }

    public class PageChangedEventArgs : EventArgs
    {
    }

    public class PageController : Control
    {
        public event EventHandler<PageChangedEventArgs> PageChanged;
    }
}
