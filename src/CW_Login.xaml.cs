/*
 * A XAML-backed user control whose constructor only loads its markup and whose closed handler
 * takes no action.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SoftRGB.Controls;
using EvraNex.Admin.AdminServiceReference;

namespace EvraNex.Admin
{
    public partial class CW_Login : UserControl
    {
        public CW_Login()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }

        private void CW_Login_Closed(object sender, EventArgs e)
        {
        }
    }
}
