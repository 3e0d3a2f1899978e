namespace EvraNex.Admin.AdminServiceReference {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdminServiceClient : System.ServiceModel.ClientBase<IAdminService>, IAdminService {
        
        private System.ServiceModel.ClientBase<IAdminService>.BeginOperationDelegate onBeginGetLoginSafeCodeDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.EndOperationDelegate onEndGetLoginSafeCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetLoginSafeCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.BeginOperationDelegate onBeginUserLoginDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.EndOperationDelegate onEndUserLoginDelegate;
        
        private System.Threading.SendOrPostCallback onUserLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.BeginOperationDelegate onBeginResetPasswordDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.EndOperationDelegate onEndResetPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onResetPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.BeginOperationDelegate onBeginGetSafeCodeDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.EndOperationDelegate onEndGetSafeCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetSafeCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.BeginOperationDelegate onBeginChangePasswordDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.EndOperationDelegate onEndChangePasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangePasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IAdminService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public AdminServiceClient() {
        }
        
        public AdminServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdminServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("无法设置 CookieContainer。请确保绑定包含 HttpCookieContainerBindingElement。");
                }
            }
        }
        
        public event System.EventHandler<GetLoginSafeCodeCompletedEventArgs> GetLoginSafeCodeCompleted;
        
        public event System.EventHandler<UserLoginCompletedEventArgs> UserLoginCompleted;
        
        public event System.EventHandler<ResetPasswordCompletedEventArgs> ResetPasswordCompleted;
        
        public event System.EventHandler<GetSafeCodeCompletedEventArgs> GetSafeCodeCompleted;
        
        public event System.EventHandler<ChangePasswordCompletedEventArgs> ChangePasswordCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdminService.BeginGetLoginSafeCode(string userName, string signCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLoginSafeCode(userName, signCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ByteResult IAdminService.EndGetLoginSafeCode(System.IAsyncResult result) {
            return base.Channel.EndGetLoginSafeCode(result);
        }
        
        private System.IAsyncResult OnBeginGetLoginSafeCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string signCode = ((string)(inValues[1]));
            return ((IAdminService)(this)).BeginGetLoginSafeCode(userName, signCode, callback, asyncState);
        }
        
        private object[] OnEndGetLoginSafeCode(System.IAsyncResult result) {
            ByteResult retVal = ((IAdminService)(this)).EndGetLoginSafeCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLoginSafeCodeCompleted(object state) {
            if ((this.GetLoginSafeCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLoginSafeCodeCompleted(this, new GetLoginSafeCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLoginSafeCodeAsync(string userName, string signCode) {
            this.GetLoginSafeCodeAsync(userName, signCode, null);
        }
        
        public void GetLoginSafeCodeAsync(string userName, string signCode, object userState) {
            if ((this.onBeginGetLoginSafeCodeDelegate == null)) {
                this.onBeginGetLoginSafeCodeDelegate = new BeginOperationDelegate(this.OnBeginGetLoginSafeCode);
            }
            if ((this.onEndGetLoginSafeCodeDelegate == null)) {
                this.onEndGetLoginSafeCodeDelegate = new EndOperationDelegate(this.OnEndGetLoginSafeCode);
            }
            if ((this.onGetLoginSafeCodeCompletedDelegate == null)) {
                this.onGetLoginSafeCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLoginSafeCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetLoginSafeCodeDelegate, new object[] {
                        userName,
                        signCode}, this.onEndGetLoginSafeCodeDelegate, this.onGetLoginSafeCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdminService.BeginUserLogin(string userName, string signCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserLogin(userName, signCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AdminLoginResult IAdminService.EndUserLogin(System.IAsyncResult result) {
            return base.Channel.EndUserLogin(result);
        }
        
        private System.IAsyncResult OnBeginUserLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string signCode = ((string)(inValues[1]));
            return ((IAdminService)(this)).BeginUserLogin(userName, signCode, callback, asyncState);
        }
        
        private object[] OnEndUserLogin(System.IAsyncResult result) {
            AdminLoginResult retVal = ((IAdminService)(this)).EndUserLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserLoginCompleted(object state) {
            if ((this.UserLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UserLoginCompleted(this, new UserLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserLoginAsync(string userName, string signCode) {
            this.UserLoginAsync(userName, signCode, null);
        }
        
        public void UserLoginAsync(string userName, string signCode, object userState) {
            if ((this.onBeginUserLoginDelegate == null)) {
                this.onBeginUserLoginDelegate = new BeginOperationDelegate(this.OnBeginUserLogin);
            }
            if ((this.onEndUserLoginDelegate == null)) {
                this.onEndUserLoginDelegate = new EndOperationDelegate(this.OnEndUserLogin);
            }
            if ((this.onUserLoginCompletedDelegate == null)) {
                this.onUserLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserLoginCompleted);
            }
            base.InvokeAsync(this.onBeginUserLoginDelegate, new object[] {
                        userName,
                        signCode}, this.onEndUserLoginDelegate, this.onUserLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdminService.BeginResetPassword(string userName, string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetPassword(userName, email, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResultBase IAdminService.EndResetPassword(System.IAsyncResult result) {
            return base.Channel.EndResetPassword(result);
        }
        
        private System.IAsyncResult OnBeginResetPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string email = ((string)(inValues[1]));
            return ((IAdminService)(this)).BeginResetPassword(userName, email, callback, asyncState);
        }
        
        private object[] OnEndResetPassword(System.IAsyncResult result) {
            ResultBase retVal = ((IAdminService)(this)).EndResetPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnResetPasswordCompleted(object state) {
            if ((this.ResetPasswordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ResetPasswordCompleted(this, new ResetPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResetPasswordAsync(string userName, string email) {
            this.ResetPasswordAsync(userName, email, null);
        }
        
        public void ResetPasswordAsync(string userName, string email, object userState) {
            if ((this.onBeginResetPasswordDelegate == null)) {
                this.onBeginResetPasswordDelegate = new BeginOperationDelegate(this.OnBeginResetPassword);
            }
            if ((this.onEndResetPasswordDelegate == null)) {
                this.onEndResetPasswordDelegate = new EndOperationDelegate(this.OnEndResetPassword);
            }
            if ((this.onResetPasswordCompletedDelegate == null)) {
                this.onResetPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginResetPasswordDelegate, new object[] {
                        userName,
                        email}, this.onEndResetPasswordDelegate, this.onResetPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdminService.BeginGetSafeCode(string userID, string signCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSafeCode(userID, signCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ByteResult IAdminService.EndGetSafeCode(System.IAsyncResult result) {
            return base.Channel.EndGetSafeCode(result);
        }
        
        private System.IAsyncResult OnBeginGetSafeCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userID = ((string)(inValues[0]));
            string signCode = ((string)(inValues[1]));
            return ((IAdminService)(this)).BeginGetSafeCode(userID, signCode, callback, asyncState);
        }
        
        private object[] OnEndGetSafeCode(System.IAsyncResult result) {
            ByteResult retVal = ((IAdminService)(this)).EndGetSafeCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSafeCodeCompleted(object state) {
            if ((this.GetSafeCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSafeCodeCompleted(this, new GetSafeCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSafeCodeAsync(string userID, string signCode) {
            this.GetSafeCodeAsync(userID, signCode, null);
        }
        
        public void GetSafeCodeAsync(string userID, string signCode, object userState) {
            if ((this.onBeginGetSafeCodeDelegate == null)) {
                this.onBeginGetSafeCodeDelegate = new BeginOperationDelegate(this.OnBeginGetSafeCode);
            }
            if ((this.onEndGetSafeCodeDelegate == null)) {
                this.onEndGetSafeCodeDelegate = new EndOperationDelegate(this.OnEndGetSafeCode);
            }
            if ((this.onGetSafeCodeCompletedDelegate == null)) {
                this.onGetSafeCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSafeCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetSafeCodeDelegate, new object[] {
                        userID,
                        signCode}, this.onEndGetSafeCodeDelegate, this.onGetSafeCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdminService.BeginChangePassword(string userID, string newPassword, string safeKey, string signCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangePassword(userID, newPassword, safeKey, signCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResultBase IAdminService.EndChangePassword(System.IAsyncResult result) {
            return base.Channel.EndChangePassword(result);
        }
        
        private System.IAsyncResult OnBeginChangePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userID = ((string)(inValues[0]));
            string newPassword = ((string)(inValues[1]));
            string safeKey = ((string)(inValues[2]));
            string signCode = ((string)(inValues[3]));
            return ((IAdminService)(this)).BeginChangePassword(userID, newPassword, safeKey, signCode, callback, asyncState);
        }
        
        private object[] OnEndChangePassword(System.IAsyncResult result) {
            ResultBase retVal = ((IAdminService)(this)).EndChangePassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChangePasswordCompleted(object state) {
            if ((this.ChangePasswordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangePasswordAsync(string userID, string newPassword, string safeKey, string signCode) {
            this.ChangePasswordAsync(userID, newPassword, safeKey, signCode, null);
        }
        
        public void ChangePasswordAsync(string userID, string newPassword, string safeKey, string signCode, object userState) {
            if ((this.onBeginChangePasswordDelegate == null)) {
                this.onBeginChangePasswordDelegate = new BeginOperationDelegate(this.OnBeginChangePassword);
            }
            if ((this.onEndChangePasswordDelegate == null)) {
                this.onEndChangePasswordDelegate = new EndOperationDelegate(this.OnEndChangePassword);
            }
            if ((this.onChangePasswordCompletedDelegate == null)) {
                this.onChangePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePasswordCompleted);
            }
            base.InvokeAsync(this.onBeginChangePasswordDelegate, new object[] {
                        userID,
                        newPassword,
                        safeKey,
                        signCode}, this.onEndChangePasswordDelegate, this.onChangePasswordCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// 实现 <see cref="M:System.ServiceModel.ClientBase`1.CreateChannel"/> 方法。
        /// </summary>
        protected override IAdminService CreateChannel() {
            return new AdminServiceClientChannel(this);
        }
        
        private class AdminServiceClientChannel : System.ServiceModel.ClientBase<IAdminService>.ChannelBase<IAdminService>, IAdminService {
            
            public AdminServiceClientChannel(System.ServiceModel.ClientBase<IAdminService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetLoginSafeCode(string userName, string signCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userName;
                _args[1] = signCode;
                System.IAsyncResult _result = base.BeginInvoke("GetLoginSafeCode", _args, callback, asyncState);
                return _result;
            }
            
            public ByteResult EndGetLoginSafeCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                ByteResult _result = ((ByteResult)(base.EndInvoke("GetLoginSafeCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserLogin(string userName, string signCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userName;
                _args[1] = signCode;
                System.IAsyncResult _result = base.BeginInvoke("UserLogin", _args, callback, asyncState);
                return _result;
            }
            
            public AdminLoginResult EndUserLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                AdminLoginResult _result = ((AdminLoginResult)(base.EndInvoke("UserLogin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginResetPassword(string userName, string email, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userName;
                _args[1] = email;
                System.IAsyncResult _result = base.BeginInvoke("ResetPassword", _args, callback, asyncState);
                return _result;
            }
            
            public ResultBase EndResetPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                ResultBase _result = ((ResultBase)(base.EndInvoke("ResetPassword", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSafeCode(string userID, string signCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userID;
                _args[1] = signCode;
                System.IAsyncResult _result = base.BeginInvoke("GetSafeCode", _args, callback, asyncState);
                return _result;
            }
            
            public ByteResult EndGetSafeCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                ByteResult _result = ((ByteResult)(base.EndInvoke("GetSafeCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginChangePassword(string userID, string newPassword, string safeKey, string signCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userID;
                _args[1] = newPassword;
                _args[2] = safeKey;
                _args[3] = signCode;
                System.IAsyncResult _result = base.BeginInvoke("ChangePassword", _args, callback, asyncState);
                return _result;
            }
            
            public ResultBase EndChangePassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                ResultBase _result = ((ResultBase)(base.EndInvoke("ChangePassword", _args, result)));
                return _result;
            }
        }
    }
}
