// Stands in for the missing AdminService.svc server (see README): the two operations the
// client calls, with the login handshake that LoginWindow and LoginValidateWindow carry out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using EvraNex.Admin.AdminServiceReference;
using SoftRGB.Service;

namespace EvraNex.Admin.Service
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IAdminService
    {
        [OperationContract]
        ByteResult GetLoginSafeCode(string userName, string signCode);

        [OperationContract]
        AdminLoginResult UserLogin(string userName, string signCode);
    }

    [ServiceContract]
    public interface IPolicyService
    {
        [OperationContract, WebGet(UriTemplate = "clientaccesspolicy.xml")]
        Stream GetClientAccessPolicy();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AdminService : IAdminService, IPolicyService
    {
        private readonly string _folder;
        private readonly Dictionary<string, string> _users;
        // user name -> the sign UserLogin expects, while a safe code is pending
        private readonly Dictionary<string, string> _pending = new Dictionary<string, string>();

        public AdminService(string folder)
        {
            _folder = folder;
            _users = File.ReadAllLines(Path.Combine(folder, "users.txt"))
                .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .ToDictionary(fields => fields[0], fields => fields[1]);
        }

        public ByteResult GetLoginSafeCode(string userName, string signCode)
        {
            string hash;
            if (!_users.TryGetValue(userName, out hash))
                return new ByteResult { ID = -2, Remarks = "用户名不存在" };
            if (signCode != SecurityHelper.EncryptSHA256(userName + hash))
                return new ByteResult { ID = -3, Remarks = "密码错误" };
            var safeCode = SecurityHelper.GetVerifyCode(8);
            var verifyCode = SecurityHelper.GetVerifyCode(6);
            _pending[userName] = SecurityHelper.EncryptSHA256(userName + safeCode + verifyCode);
            // no text message or mail here: the person running the stand-in reads the code
            Console.WriteLine("verification code for {0}: {1}", userName, verifyCode);
            var key = SecurityHelper.GetSecurityKey(hash, 16);
            var iv = SecurityHelper.GetSecurityKey(hash + hash.Length, 16);
            return new ByteResult { ID = 1, Remarks = "验证码已发送", Data = SecurityHelper.AesEncrypt(safeCode, key, iv) };
        }

        public AdminLoginResult UserLogin(string userName, string signCode)
        {
            string expected;
            if (!_pending.TryGetValue(userName, out expected))
                return new AdminLoginResult { ID = -4, Remarks = "请先获取验证码" };
            if (signCode != expected)
                return new AdminLoginResult { ID = -5, Remarks = "验证码错误" };
            _pending.Remove(userName);
            return new AdminLoginResult { ID = 1, Remarks = "登录成功", Data = new AdminDetailInfo { UserName = userName } };
        }

        public Stream GetClientAccessPolicy()
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/xml";
            return File.OpenRead(Path.Combine(_folder, "clientaccesspolicy.xml"));
        }
    }
}
