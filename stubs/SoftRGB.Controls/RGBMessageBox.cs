// Stands in for the missing SoftRGB.Controls library.
using System.Windows;

namespace SoftRGB.Controls
{
    public enum RGBMesBoxType
    {
        Info,
        Warning,
        Error,
        Question
    }

    public static class RGBMessageBox
    {
        public static MessageBoxResult Show(string message, string caption, RGBMesBoxType type)
        {
            return MessageBox.Show(message, caption,
                type == RGBMesBoxType.Question ? MessageBoxButton.OKCancel : MessageBoxButton.OK);
        }
    }
}
