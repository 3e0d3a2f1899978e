/*
 * First login step: checks that name and password are filled, hashes the password with SHA-256,
 * and requests a login safe code using the user name and a hash of name plus password hash. The
 * reply is AES-decrypted with a key and IV derived from the password hash. The decrypted code is
 * handed to LoginValidateWindow while this window hides. A validated second step closes this
 * window and raises LoginCompleted, and a cancelled one clears every field and shows the window
 * again.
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
    public partial class LoginWindow : RGBWindow
    {
        public event EventHandler LoginCompleted;
        public LoginWindow()
        {
            InitializeComponent();
            this.Closed += new EventHandler(LoginWindow_Closed);
            this.tbx_name.Loaded += new RoutedEventHandler(tbx_name_Loaded);
        }
        /// <summary>
        /// These fields carry the session between the two steps. _validated gates LoginCompleted in
        /// the Closed handler, so closing without a finished login raises nothing.
        /// </summary>
        private string _safeCode = null;
        private string _pwd = null;
        private string _userName = null;
        private bool _validated = false;

        private void tbx_name_Loaded(object sender, RoutedEventArgs e)
        {
            tbx_name.Focus();
        }
        private void LoginWindow_Closed(object sender, EventArgs e)
        {
            if (_validated)
            {
                if (LoginCompleted != null)
                    LoginCompleted(this, new EventArgs());
            }
        }
        private void bt_sure_Click(object sender, RoutedEventArgs e)
        {
            Login();
        }
        private void Login()
        {
            if (string.IsNullOrWhiteSpace(this.tbx_name.Text))
            {
                MessageTipService.SendMessageTip(tbx_name, "用户名不能为空", Mestype.Warning, 2000);
                return;
            }
            if (string.IsNullOrWhiteSpace(this.tbx_pwd.Password))
            {
                MessageTipService.SendMessageTip(tbx_pwd, "请输入用户密码", Mestype.Warning, 2000);
                return;
            }
            // This generated value is never read before the reply arrives, and on success the
            // decrypted server code replaces it.
            _safeCode = SecurityHelper.GetVerifyCode(8);
            _pwd = SecurityHelper.EncryptSHA256(tbx_pwd.Password);
            _userName = tbx_name.Text.Trim();
            var client = AppManager.CreateServiceClient();
            client.GetLoginSafeCodeCompleted += new EventHandler<GetLoginSafeCodeCompletedEventArgs>(client_GetLoginSafeCodeCompleted);
            progressIndicator_Main.IsIndicating = true;
            // The name goes in plain, and the second argument is SHA-256 over the name followed by
            // the password hash, so the raw password is never sent.
            client.GetLoginSafeCodeAsync(_userName, SecurityHelper.EncryptSHA256(_userName + _pwd));
        }

        private void client_GetLoginSafeCodeCompleted(object sender, GetLoginSafeCodeCompletedEventArgs e)
        {
            progressIndicator_Main.IsIndicating = false;
            if (e.Error != null)
            {
                progressIndicator_Main.IsIndicating = false;
                RGBMessageBox.Show(e.Error.Message, "错误提示", RGBMesBoxType.Error);
                return;
            }
            // IDs below 1 mean failure. -2 puts the tip on the name box, -3 on the password box,
            // and anything else gets an error dialog.
            if (e.Result.ID < 1)
            {
                progressIndicator_Main.IsIndicating = false;
                if (e.Result.ID == -2)
                    MessageTipService.SendMessageTip(tbx_name, e.Result.Remarks, Mestype.Warning, 2000);
                else if (e.Result.ID == -3)
                    MessageTipService.SendMessageTip(tbx_pwd, e.Result.Remarks, Mestype.Warning, 2000);
                else
                    RGBMessageBox.Show(e.Result.Remarks, "错误提示", RGBMesBoxType.Error);

                return;
            }
            // Key and IV both come from the password hash with the argument 16. The IV input
            // appends the hash's length as text, so the two are derived from different strings.
            var key = SecurityHelper.GetSecurityKey(_pwd, 16);
            var iv = SecurityHelper.GetSecurityKey(_pwd + _pwd.Length.ToString(), 16);
            // The decrypted plain code replaces _safeCode and is the value LoginValidateWindow
            // hashes into its login request.
            _safeCode = SecurityHelper.AesDecrypt(e.Result.Data, key, iv);
            var validateWindow = new LoginValidateWindow(_userName, _pwd, _safeCode);
            validateWindow.ValidateCompleted += new EventHandler(validateWindow_ValidateCompleted);
            validateWindow.ValidateCancelled += new EventHandler(validateWindow_ValidateCancelled);
            // Collapsing instead of closing keeps this window alive. A cancelled second step can
            // then restore it, and a completed one can still close it to raise LoginCompleted.
            this.Visibility = Visibility.Collapsed;
            validateWindow.Show(true);
        }

        private void client_UserLoginCompleted(object sender, UserLoginCompletedEventArgs e)
        {
            progressIndicator_Main.IsIndicating = false;
            if (e.Error != null)
            {
                RGBMessageBox.Show(e.Error.Message, "错误提示", RGBMesBoxType.Question);
                return;
            }
            if (e.Result.ID < 1)
            {
                if (e.Result.ID == -2)
                    MessageTipService.SendMessageTip(tbx_name, e.Result.Remarks, Mestype.Warning, 2000);
                else if (e.Result.ID == -3)
                    MessageTipService.SendMessageTip(tbx_pwd, e.Result.Remarks, Mestype.Warning, 2000);
                else
                    RGBMessageBox.Show(e.Result.Remarks, "错误提示", RGBMesBoxType.Error);
                return;
            }

            var validateWindow = new LoginValidateWindow(_userName, _pwd);
            validateWindow.ValidateCompleted += new EventHandler(validateWindow_ValidateCompleted);
            validateWindow.ValidateCancelled += new EventHandler(validateWindow_ValidateCancelled);
            this.Visibility = Visibility.Collapsed;
            validateWindow.Show(true);
        }

        /// <summary>
        /// Resets every session field and input so a retry starts from a blank form. _validated is
        /// forced false so a later close raises no LoginCompleted.
        /// </summary>
        private void validateWindow_ValidateCancelled(object sender, EventArgs e)
        {
            _safeCode = null;
            _pwd = null;
            _userName = null;
            _validated = false;
            tbx_name.Text = "";
            tbx_pwd.Password = "";
            this.Visibility = Visibility.Visible;
            tbx_name.Focus();
        }

        /// <summary>
        /// _validated must be set before Close, because the Closed handler reads it to decide
        /// whether to raise LoginCompleted.
        /// </summary>
        private void validateWindow_ValidateCompleted(object sender, EventArgs e)
        {
            _validated = true;
            this.Close();
        }

        private void ChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                Login();
        }

        /// <summary>
        /// Enter in the name box moves focus to the password box instead of submitting. It is
        /// marked handled so the window-level Enter handler does not also call Login.
        /// </summary>
        private void tbx_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                e.Handled = true;
                tbx_pwd.Focus();
            }
        }

        private void tbx_pwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                e.Handled = true;
                Login();
            }
        }
    }
}
