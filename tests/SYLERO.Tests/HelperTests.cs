using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Xunit;

namespace SYLERO.Tests
{
    /// <summary>
    /// Rules held by SYLERO.CarManager.Common's own helpers.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void Md5HelperRoundTripsWithAnEightByteKeyAndRefusesOtherKeys()
        {
            string hex = Md5Helper.Instance.EncryptString("密码abc", "ABCDEFGH");
            // The cipher text comes back as dash-separated pairs of uppercase hex digits.
            Assert.Matches("^([0-9A-F]{2}-)+[0-9A-F]{2}$", hex);
            Assert.Equal("密码abc", Md5Helper.Instance.DecryptString(hex, "ABCDEFGH"));
            // The wrong key, of the right length, must fail as a CryptographicException and not
            // return other text.
            Assert.ThrowsAny<CryptographicException>(() => Md5Helper.Instance.DecryptString(hex, "HGFEDCBA"));
            // A key that is not eight bytes long is refused with an ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => Md5Helper.Instance.EncryptString("x", "<PASSWORD_KEY>"));
        }

        [Fact]
        public void LogHelperWritesQueuedEntriesToTheConfiguredLogFile()
        {
            string text = "log entry " + Guid.NewGuid();
            LogHelper.WriteLog(LogLevelEnum.ERROR, text, new InvalidOperationException("boom"));
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "log.txt");
            // Entries are queued and written later, so this polls for up to 100 × 100 ms = 10 s.
            for (int i = 0; i < 100 && !(File.Exists(file) && ReadShared(file).Contains(text)); i++)
                Thread.Sleep(100);
            string log = ReadShared(file);
            Assert.Contains(text, log);
            Assert.Contains("boom", log);
        }

        [Fact]
        public void TcpClientAnswersConnectionStateWithUserIdAndRaisesOtherNotices()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            ServiceInfo service = Session.ServiceInfo;
            UserInfo user = Session.LoginUser;
            // The client connects to the configured port plus one. The listener's port less one is
            // stored: a listener on 5001 is stored as "5000".
            Session.ServiceInfo = new ServiceInfo { TcpIp = "127.0.0.1", Port = (port - 1).ToString() };
            Session.LoginUser = new UserInfo { Id = 42 };
            string received = null;
            var noticed = new ManualResetEvent(false);
            TcpClientHelper.Instance.ReceivedMessageEvent += (sender, e) => { received = (string)sender; noticed.Set(); };
            using (Socket peer = listener.AcceptSocket())
            {
                peer.Send(Encoding.ASCII.GetBytes(TcpHeader.ConnectionState));
                var buffer = new byte[64];
                // Without a timeout, a client that never answers would hang the test instead of
                // failing it.
                peer.ReceiveTimeout = 5000;
                // A ConnectionState notice is answered with the same header followed by the
                // logged-in user's Id.
                Assert.Equal(TcpHeader.ConnectionState + "42", Encoding.ASCII.GetString(buffer, 0, peer.Receive(buffer)));
                peer.Send(Encoding.ASCII.GetBytes(TcpHeader.StockInfoChanged + "7"));
                Assert.True(noticed.WaitOne(5000));
                Assert.Equal(TcpHeader.StockInfoChanged + "7", received);
            }
            TcpClientHelper.Instance.DisConneted();
            listener.Stop();
            // Session is shared by every test, so the service and user are put back as they were.
            Session.ServiceInfo = service;
            Session.LoginUser = user;
        }

        private static string ReadShared(string file)
        {
            if (!File.Exists(file)) return string.Empty;
            // FileShare.ReadWrite lets the file be read while the log writer may still hold it
            // open.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
