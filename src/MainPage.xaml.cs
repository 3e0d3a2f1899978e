/*
 * Shown by LayoutRootPage after login. Its order tab creates a UCOrderManager lazily the first
 * time the tab content loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace EvraNex.Admin
{
    public partial class MainPage : UserControl
    {
        private DispatcherTimer _timer = null;
        public MainPage()
        {
            InitializeComponent();
        }

        private void timer_Tick(object sender, EventArgs e)
        {

        }

        private void radioButton_KJCInfo_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void radioButton_OrderManager_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void radioButton_UserManager_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void tcontent_Mes_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The null check makes creation one-time: if Loaded fires again when the tab is revisited,
        /// the existing manager and its state are kept rather than replaced.
        /// </summary>
        private void tcontent_Order_Loaded(object sender, RoutedEventArgs e)
        {
            if (tcontent_Order.Content == null)
            {
                var uc = new UCOrderManager();
                tcontent_Order.Content = uc;
            }
        }
    }
}
