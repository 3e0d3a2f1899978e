/*
 * Order-management panel hosted in MainPage's order tab. A page change in its pager calls
 * GetOrder, which creates a service client through AppManager.
 */
using System.Windows.Controls;
using EvraNex.Admin.AdminServiceReference;
using System.Windows;
using SoftRGB.Controls;

namespace EvraNex.Admin
{
    public partial class UCOrderManager : UserControl
    {
        public UCOrderManager()
        {
            InitializeComponent();
        }

        private void pageControl_Main_PageChanged(object sender, PageChangedEventArgs e)
        {
            GetOrder();
        }
        /// <summary>
        /// Each call builds a new client with the default 30-second timeouts from
        /// AppManager.CreateServiceClient, so no client is shared between pages.
        /// </summary>
        public void GetOrder()
        {
            var client = AppManager.CreateServiceClient();
        }
        #region 订货单操作
        private void datagrid_Main_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        private void Bt_SucOrder_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        private void Bt_FailOrder_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }
        private void Bt_GetOrder_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }
        #endregion
    }
}
