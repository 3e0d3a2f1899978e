/*
 * Declares the data contracts that the admin service's replies are serialized into, and the
 * event-argument types its asynchronous calls complete with. Every reply carries an ID and Remarks
 * from ResultBase; ByteResult adds a byte array, and AdminLoginResult adds an AdminDetailInfo. The
 * generic CompletedEventArgs keeps the raw results array it is handed at completion and exposes
 * its first element, typed as the reply. Each named subclass does nothing more than fix that reply
 * type for one operation.
 */
namespace EvraNex.Admin.AdminServiceReference {
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ResultBase {
        
        /// <summary>
        /// Both members are serialized under their property names, because DataMember is given no
        /// Name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ByteResult : EvraNex.Admin.AdminServiceReference.ResultBase {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class AdminLoginResult : EvraNex.Admin.AdminServiceReference.ResultBase {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EvraNex.Admin.AdminServiceReference.AdminDetailInfo Data { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class AdminDetailInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SafeCode { get; set; }
    }
    
    public class CompletedEventArgs<TResult> : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads only the first element of this array, so a null or empty array makes Result
        /// throw instead of returning a reply.
        /// </summary>
        private object[] results;
        
        public CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TResult Result {
            get {
                // This throws before results is read when the call failed or was cancelled:
                // AsyncCompletedEventArgs wraps Error in a TargetInvocationException and throws
                // InvalidOperationException for a cancelled call, so callers check Error first.
                base.RaiseExceptionIfNecessary();
                // A null element comes back as a null reply, and an element of another type throws
                // InvalidCastException.
                return ((TResult)(this.results[0]));
            }
        }
    }
    
    public class GetLoginSafeCodeCompletedEventArgs : CompletedEventArgs<EvraNex.Admin.AdminServiceReference.ByteResult> {
        public GetLoginSafeCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public class UserLoginCompletedEventArgs : CompletedEventArgs<EvraNex.Admin.AdminServiceReference.AdminLoginResult> {
        public UserLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// ResetPassword and ChangePassword replies carry only the ID and Remarks of ResultBase.
    /// </summary>
    public class ResetPasswordCompletedEventArgs : CompletedEventArgs<EvraNex.Admin.AdminServiceReference.ResultBase> {
        public ResetPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// This has the same reply type as GetLoginSafeCode, a ByteResult with a byte array in Data.
    /// </summary>
    public class GetSafeCodeCompletedEventArgs : CompletedEventArgs<EvraNex.Admin.AdminServiceReference.ByteResult> {
        public GetSafeCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public class ChangePasswordCompletedEventArgs : CompletedEventArgs<EvraNex.Admin.AdminServiceReference.ResultBase> {
        public ChangePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}
