namespace EvraNex.Admin.AdminServiceReference {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AdminServiceReference.IAdminService")]
    public interface IAdminService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdminService/GetLoginSafeCode", ReplyAction="http://tempuri.org/IAdminService/GetLoginSafeCodeResponse")]
        System.IAsyncResult BeginGetLoginSafeCode(string userName, string signCode, System.AsyncCallback callback, object asyncState);
        
        EvraNex.Admin.AdminServiceReference.ByteResult EndGetLoginSafeCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdminService/UserLogin", ReplyAction="http://tempuri.org/IAdminService/UserLoginResponse")]
        System.IAsyncResult BeginUserLogin(string userName, string signCode, System.AsyncCallback callback, object asyncState);
        
        EvraNex.Admin.AdminServiceReference.AdminLoginResult EndUserLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdminService/ResetPassword", ReplyAction="http://tempuri.org/IAdminService/ResetPasswordResponse")]
        System.IAsyncResult BeginResetPassword(string userName, string email, System.AsyncCallback callback, object asyncState);
        
        EvraNex.Admin.AdminServiceReference.ResultBase EndResetPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdminService/GetSafeCode", ReplyAction="http://tempuri.org/IAdminService/GetSafeCodeResponse")]
        System.IAsyncResult BeginGetSafeCode(string userID, string signCode, System.AsyncCallback callback, object asyncState);
        
        EvraNex.Admin.AdminServiceReference.ByteResult EndGetSafeCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdminService/ChangePassword", ReplyAction="http://tempuri.org/IAdminService/ChangePasswordResponse")]
        System.IAsyncResult BeginChangePassword(string userID, string newPassword, string safeKey, string signCode, System.AsyncCallback callback, object asyncState);
        
        EvraNex.Admin.AdminServiceReference.ResultBase EndChangePassword(System.IAsyncResult result);
    }
}
