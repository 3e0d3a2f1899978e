/*
 * Second login step: the typed verification code is hashed with the user name and the session code
 * from the first step, then sent to the service's login call. On success the returned user details
 * go into AppManager.UserInfo and the window closes. Closing raises ValidateCompleted when
 * _validated is set and ValidateCancelled otherwise, which is how LoginWindow learns the outcome.
 */
using System;
using System.Windows;
using System.Windows.Input;
using SoftRGB.Controls;
using SoftRGB.Controls.Primitives;
using SoftRGB.Service;
using EvraNex.Admin.AdminServiceReference;


namespace EvraNex.Admin
{
    public partial class LoginValidateWindow : RGBWindow
    {
        public event EventHandler ValidateCompleted;
        public event EventHandler ValidateCancelled;
        /// <summary>
        /// _safeCode is the plain session code decrypted by LoginWindow, and _pwd is already the
        /// SHA-256 hash of the typed password rather than the password itself.
        /// </summary>
        private string _safeCode = null;
        private string _pwd = null;
        private string _userName = null;
        private bool _validated = false;

        public LoginValidateWindow(string userName = "", string pwd = "", string safeCode = "")
        {
            InitializeComponent();
            _userName = userName;
            _pwd = pwd;
            _safeCode = safeCode;
            this.Closed += new EventHandler(LoginValidateWindow_Closed);
            this.tbx_SafeCode.Loaded += new RoutedEventHandler(tbx_SafeCode_Loaded);
        }

        private void tbx_SafeCode_Loaded(object sender, RoutedEventArgs e)
        {
            tbx_SafeCode.Focus();
        }
        private void LoginValidateWindow_Closed(object sender, EventArgs e)
        {
            if (_validated)
            {
                if (ValidateCompleted != null)
                    ValidateCompleted(this, new EventArgs());
            }
            else
            {
                if (ValidateCancelled != null)
                    ValidateCancelled(this, new EventArgs());
            }
        }
        private void bt_sure_Click(object sender, RoutedEventArgs e)
        {
            Validate();
        }

        private void bt_cancel_Click(object sender, RoutedEventArgs e)
        {
            Cancel();
        }

        private void Validate()
        {
            if (string.IsNullOrWhiteSpace(tbx_SafeCode.Text))
            {
                MessageTipService.SendMessageTip(tbx_SafeCode, "验证码不能为空", Mestype.Warning, 2000);
                return;
            }
            // The value sent is SHA-256 over user name, session code and typed code concatenated
            // in that order, so changing the order or the parts changes the hash sent.
            var secPwd = SecurityHelper.EncryptSHA256(_userName + _safeCode + tbx_SafeCode.Text);
            var client = AppManager.CreateServiceClient();
            client.UserLoginCompleted += new EventHandler<UserLoginCompletedEventArgs>(client_UserLoginCompleted);
            progressIndicator_Main.IsIndicating = true;
            client.UserLoginAsync(_userName, secPwd);
        }

        private void client_UserLoginCompleted(object sender, UserLoginCompletedEventArgs e)
        {
            progressIndicator_Main.IsIndicating = false;
            if (e.Error != null)
            {
                RGBMessageBox.Show(e.Error.Message, "错误提示", RGBMesBoxType.Error);
                return;
            }
            // IDs below 1 mean failure. -5 appears as a tip beside the code box so the user can
            // retype, and any other failure appears as an error dialog. The window stays open in
            // both cases.
            if (e.Result.ID < 1)
            {
                if (e.Result.ID == -5)
                    MessageTipService.SendMessageTip(tbx_SafeCode, e.Result.Remarks, Mestype.Warning, 2000);
                else
                    RGBMessageBox.Show(e.Result.Remarks, "错误提示", RGBMesBoxType.Error);
                return;
            }
            // UserInfo keeps the hashed password and session code from the first step alongside
            // the returned data.
            AppManager.UserInfo = e.Result.Data;
            AppManager.UserInfo.Password = _pwd;
            AppManager.UserInfo.SafeCode = _safeCode;
            _validated = true;
            this.Close();
        }

        /// <summary>
        /// Closes only when something listens to ValidateCancelled; with no subscriber, Cancel does
        /// nothing.
        /// </summary>
        private void Cancel()
        {
            if (ValidateCancelled != null)
            {
                _validated = false;
                this.Close();
            }
        }

        private void ChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                Validate();
            else if (e.Key == Key.Escape)
                Cancel();
        }

        /// <summary>
        /// Marking Enter handled here stops it from bubbling to ChildWindow_KeyDown, which would
        /// call Validate a second time.
        /// </summary>
        private void tbx_SafeCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                e.Handled = true;
                Validate();
            }
        }
    }
}
