/*
 * Decides what fills the application's root content at startup. On Loaded it subscribes to the
 * shared message hub and the update-completed event. Out of browser it runs an update check first;
 * in the browser it goes straight to InitializeUI. InitializeUI shows MainPage when AppManager
 * already holds a user, and otherwise opens the login dialog, whose completion swaps MainPage in.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SoftRGB.Service;
using SoftRGB.Controls;

namespace EvraNex.Admin
{
    public partial class LayoutRootPage : UserControl
    {
        private UserControl _mainComponent = null;
        public LayoutRootPage()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(LayoutRootPage_Loaded);
        }

        /// <summary>
        /// Update checks run only out of browser, and the completed handler, not this method,
        /// decides whether InitializeUI follows.
        /// </summary>
        private void LayoutRootPage_Loaded(object sender, RoutedEventArgs e)
        {
            AppManager.Messager.NewMessage += new EventHandler<MesEventArgs>(Messager_NewMessage);
            Application.Current.CheckAndDownloadUpdateCompleted += new CheckAndDownloadUpdateCompletedEventHandler(Current_CheckAndDownloadUpdateCompleted);
            if (Application.Current.IsRunningOutOfBrowser)
            {
                this.progressIndicator_Main.Title = "系统更新...";
                this.progressIndicator_Main.IsIndicating = true;
                Application.Current.CheckAndDownloadUpdateAsync();
            }
            else
            {
                InitializeUI();
            }
        }

        /// <summary>
        /// Branch order matters. An available update stops startup and asks for a restart. A
        /// PlatformNotSupportedException means the new version needs a newer Silverlight runtime,
        /// and startup also stops. Any other error is reported, but startup continues as if no
        /// update existed.
        /// </summary>
        private void Current_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
            if (e.UpdateAvailable)
            {
                RGBMessageBox.Show("《魔盒》更新成功，请重新启动应用程序。", "更新成功", RGBMesBoxType.Info);
                this.progressIndicator_Main.Title = "请重新启动应用程序。";
                return;
            }

            if (e.Error != null && (e.Error is PlatformNotSupportedException))
            {

                RGBMessageBox.Show("《魔盒》有新版本，但需要新版本的Silverlight插件。", "Silverlight更新提示", RGBMesBoxType.Warning);
                this.progressIndicator_Main.Title = "请下载新版本的Silverlight。";
                return;
            }

            if (e.Error != null)
            {
                RGBMessageBox.Show("《魔盒》更新失败。\n" + e.Error.Message,
                    "Silverlight更新错误", RGBMesBoxType.Warning);
                this.progressIndicator_Main.IsIndicating = false;
                InitializeUI();
                return;
            }
            this.progressIndicator_Main.IsIndicating = false;
            InitializeUI();
        }

        private void Messager_NewMessage(object sender, MesEventArgs e)
        {

        }

        /// <summary>
        /// A stored user skips login entirely. Otherwise the login window opens from a timer tick
        /// 0.1 seconds later, and the timer stops itself inside that tick so the dialog opens only
        /// once.
        /// </summary>
        private void InitializeUI()
        {

            if (AppManager.UserInfo != null)
            {
                _mainComponent = new MainPage();
                ContentRoot.Content = _mainComponent;
            }
            else
            {
                //登陆
                var timer = new DispatcherTimer();
                timer.Interval = TimeSpan.FromSeconds(0.1);
                timer.Tick += (sender, e) =>
                {
                    var login = new LoginWindow();
                    login.LoginCompleted += new EventHandler(login_LoginCompleted);
                    login.ShowDialog(true);
                    timer.Stop();
                };
                timer.Start();

            }
        }

        /// <summary>
        /// Runs only after LoginWindow closes with a validated login, by which point
        /// LoginValidateWindow has already set AppManager.UserInfo.
        /// </summary>
        private void login_LoginCompleted(object sender, EventArgs e)
        {
            _mainComponent = new MainPage();
            ContentRoot.Content = _mainComponent;
        }
    }
}
