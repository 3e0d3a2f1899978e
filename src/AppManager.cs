/*
 * Holds process-wide state for the admin client (a message hub, the service endpoint and the
 * logged-in user's details) and builds service clients from it. The static constructor sets the
 * endpoint before any member is used. CreateServiceClient reads ServicePath on each call, so
 * changing it affects only clients created afterwards.
 */
using System;
using System.Windows;
using SoftRGB.Service;
using EvraNex.Admin.AdminServiceReference;
using System.ServiceModel;

namespace EvraNex.Admin
{
    public static class AppManager
    {
        static AppManager()
        {
            Messager = new MesVector();
            ServicePath = "http://localhost:3878/AdminService.svc";
        }
       static MesVector _messager;
       public static MesVector Messager
       {
           get { return _messager; }
           set { _messager = value; }
       }
       static string _servicePath;
       public static string ServicePath
       {
           get { return _servicePath; }
           set { _servicePath = value; }
       }
       static AdminDetailInfo _userInfo;
       public static AdminDetailInfo UserInfo
       {
           get { return _userInfo; }
           set { _userInfo = value; }
       }
       /// <summary>
       /// Builds a new client on every call over plain HTTP with no transport security. timeOut is
       /// in seconds and applies to open, close, send and receive alike, so the default 30 gives
       /// each phase 30 seconds.
       /// </summary>
       public static AdminServiceClient CreateServiceClient(int timeOut = 30)
       {
           var httpBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);
           // Both limits are raised to int.MaxValue so large replies are not rejected, and they
           // stay equal as buffered mode requires.
           httpBinding.MaxReceivedMessageSize = int.MaxValue;
           httpBinding.MaxBufferSize = int.MaxValue;
           httpBinding.ReceiveTimeout = TimeSpan.FromSeconds(timeOut);
           httpBinding.SendTimeout = TimeSpan.FromSeconds(timeOut);
           httpBinding.OpenTimeout = TimeSpan.FromSeconds(timeOut);
           httpBinding.CloseTimeout = TimeSpan.FromSeconds(timeOut);
           return new AdminServiceClient(httpBinding, new EndpointAddress(new Uri(ServicePath)));
       }
    }
}
