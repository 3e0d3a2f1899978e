using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EvraNex.Admin.AdminServiceReference;
using SoftRGB.Service;
using Xunit;

namespace EvraNex.Admin.Tests
{
    // One class, so that the tests, which both set AppManager.ServicePath, run one after the other.
    public class LoginTests
    {
        /// <summary>
        /// This is the limit for every blocking wait here, both for completed events and for
        /// console lines, so a stalled call fails with the assertion messages below instead of
        /// hanging.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port; the listener is stopped at once so
            // the port is released before the caller uses it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Attaches a handler that stores the event arguments and signals, then waits up to Wait.
        /// The callers attach the handler before starting the async call, so the completion cannot
        /// be missed.
        /// </summary>
        private static T Await<T>(Action<EventHandler<T>> call) where T : EventArgs
        {
            T result = null;
            var done = new ManualResetEvent(false);
            call((sender, e) => { result = e; done.Set(); });
            Assert.True(done.WaitOne(Wait), "no completed event");
            return result;
        }

        private static string NextLine(BlockingCollection<string> lines)
        {
            string line;
            Assert.True(lines.TryTake(out line, Wait), "the stand-in printed nothing");
            return line;
        }

        [Fact]
        public void AdministratorLogsInWithThePrintedVerificationCode()
        {
            var address = "http://localhost:" + FreePort() + "/AdminService.svc";
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AdminService.exe");
            // Under Mono the executable is run through the mono runtime with its path quoted;
            // otherwise it runs directly, with the address as its only argument.
            var start = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + address)
                : new ProcessStartInfo(exe, address);
            // Standard output can only be redirected with UseShellExecute off.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            var lines = new BlockingCollection<string>();
            using (var service = Process.Start(start))
            {
                // Output arrives on another thread; a null Data marks the end of the stream and is
                // dropped, so the queue holds only real lines.
                service.OutputDataReceived += (sender, e) => { if (e.Data != null) lines.Add(e.Data); };
                service.BeginOutputReadLine();
                try
                {
                    Assert.StartsWith("AdminService listening", NextLine(lines));
                    AppManager.ServicePath = address;

                    // LoginWindow.Login and client_GetLoginSafeCodeCompleted
                    var userName = "admin";
                    // The client works with the SHA-256 hex of the password, 64 lowercase hex
                    // digits, and signs with the hash of the user name followed by that hash.
                    var pwd = SecurityHelper.EncryptSHA256("admin123");
                    var client = AppManager.CreateServiceClient();
                    var safe = Await<GetLoginSafeCodeCompletedEventArgs>(done =>
                    {
                        client.GetLoginSafeCodeCompleted += done;
                        client.GetLoginSafeCodeAsync(userName, SecurityHelper.EncryptSHA256(userName + pwd));
                    });
                    Assert.Null(safe.Error);
                    // ID 1 is the success value expected here; Result would throw if Error were
                    // set, which is why Error is checked first.
                    Assert.Equal(1, safe.Result.ID);
                    // Key and IV are the first 16 bytes of SHA-256 of the password hash, and of
                    // the hash followed by its length, which for the 64-character hex string
                    // appends the text "64".
                    var key = SecurityHelper.GetSecurityKey(pwd, 16);
                    var iv = SecurityHelper.GetSecurityKey(pwd + pwd.Length.ToString(), 16);
                    var safeCode = SecurityHelper.AesDecrypt(safe.Result.Data, key, iv);

                    // the code the person reads on the stand-in's console
                    var printed = NextLine(lines);
                    Assert.Contains(userName, printed);
                    // The code is the text after the last space, so a line ending in ": 123456"
                    // yields "123456".
                    var code = printed.Substring(printed.LastIndexOf(' ') + 1);

                    // LoginValidateWindow.Validate
                    client = AppManager.CreateServiceClient();
                    var login = Await<UserLoginCompletedEventArgs>(done =>
                    {
                        client.UserLoginCompleted += done;
                        // The login sign is SHA-256 of the user name, the decrypted safe code and
                        // the printed code, joined without separators.
                        client.UserLoginAsync(userName, SecurityHelper.EncryptSHA256(userName + safeCode + code));
                    });
                    Assert.Null(login.Error);
                    Assert.Equal(1, login.Result.ID);
                    Assert.Equal(userName, login.Result.Data.UserName);
                }
                finally
                {
                    service.Kill();
                }
            }
        }

        [Fact]
        public void CallWhereNothingListensCompletesWithError()
        {
            // A newly chosen free port, so nothing is listening there.
            AppManager.ServicePath = "http://localhost:" + FreePort() + "/AdminService.svc";
            var client = AppManager.CreateServiceClient(5);
            var e = Await<GetLoginSafeCodeCompletedEventArgs>(done =>
            {
                client.GetLoginSafeCodeCompleted += done;
                client.GetLoginSafeCodeAsync("admin", "sign");
            });
            // The failure arrives in Error on the completed event instead of as a thrown
            // exception; reading Result here would throw.
            Assert.NotNull(e.Error);
        }
    }
}
