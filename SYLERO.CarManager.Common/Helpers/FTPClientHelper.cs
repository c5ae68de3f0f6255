using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// FTP文件传输助手
    /// </summary>
    public class FTPClientHelper
    {
        /// <summary>
        /// 传输进度回调（上传为本次字节数，下载为累计字节数）
        /// </summary>
        public delegate void FTPProcess(long value);

        /// <summary>
        /// 静态成员
        /// </summary>
        public static FTPClientHelper Instance { get; set; }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static FTPClientHelper()
        {
            Instance = new FTPClientHelper();
        }

        /// <summary>
        /// 获取FTP服务信息
        /// </summary>
        public FTPHostInfo GetFTPHostInfo()
        {
            // When nobody is logged in, the null token adds an empty value to the query.
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage("User/GetFTPHostInfo?token=" + Session.Token);
            // Returns null when there is no response body or no data. HTTP errors throw from the
            // call above instead.
            if (result == null || result.data == null) return null;
            return JsonConvert.DeserializeObject<FTPHostInfo>(result.data.ToString());
        }

        /// <summary>
        /// 文件或目录是否存在
        /// </summary>
        public bool ftpIsExistsFile(string path)
        {
            return ftpIsExistsFile(path, Session.FTPHostInfo);
        }

        /// <summary>
        /// 文件或目录是否存在
        /// </summary>
        public bool ftpIsExistsFile(string path, FTPHostInfo host)
        {
            // Any WebException, including connection or login failures, reads as "does not exist".
            // Other exceptions propagate.
            try
            {
                ListDetails(path, host);
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// 创建目录
        /// </summary>
        public bool MakeDir(string path)
        {
            // The response is closed at once because only success matters. Failures are logged and
            // returned as false.
            return Try(() => Execute(path, WebRequestMethods.Ftp.MakeDirectory, Session.FTPHostInfo).Close());
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        public bool DeleteFile(string path)
        {
            return Try(() => Execute(path, WebRequestMethods.Ftp.DeleteFile, Session.FTPHostInfo).Close());
        }

        /// <summary>
        /// 文件大小
        /// </summary>
        public long GetFileSize(string path)
        {
            try
            {
                // SIZE is refused in ASCII mode by some servers, so the size is read from the LIST line.
                string[] fields = ListDetails(path, Session.FTPHostInfo).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // The fifth field is the size column of a Unix-style listing. Any other format, or
                // a missing file, logs an error and returns 0, the same value as an empty file.
                return long.Parse(fields[4]);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取FTP文件大小失败", ex);
                return 0;
            }
        }

        /// <summary>
        /// 上传文件到目录
        /// </summary>
        public bool UploadFile(FileInfo file, string dirPath, FTPProcess process)
        {
            return Try(() =>
            {
                // The remote name is the directory without its trailing slash, then "/", then the
                // local file name. For example "a/b/" and "x.pdf" give "a/b/x.pdf".
                FtpWebRequest request = CreateRequest(dirPath.TrimEnd('/', '\\') + "/" + file.Name, WebRequestMethods.Ftp.UploadFile, Session.FTPHostInfo);
                using (FileStream input = file.OpenRead())
                using (Stream output = request.GetRequestStream())
                    Copy(input, output, read => { if (process != null) process(read); });
                // The upload completes only after the request stream is closed and the response is
                // read, so server errors surface here.
                request.GetResponse().Close();
            });
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public bool FTPDownloadFile(string localPath, string ftpPath, FTPProcess process)
        {
            return Try(() =>
            {
                using (FtpWebResponse response = Execute(ftpPath, WebRequestMethods.Ftp.DownloadFile, Session.FTPHostInfo))
                using (Stream input = response.GetResponseStream())
                using (FileStream output = File.Create(localPath))
                {
                    long total = 0;
                    // Download reports the running total. Upload reports each chunk, as the
                    // delegate comment states.
                    Copy(input, output, read => { total += read; if (process != null) process(total); });
                }
            });
        }

        /// <summary>
        /// 分块复制流，每块写入后回调其字节数
        /// </summary>
        private static void Copy(Stream input, Stream output, Action<int> written)
        {
            var buffer = new byte[8192];
            int read;
            // A read of 0 marks the end of the stream. Each callback comes after its chunk is
            // written and covers at most 8192 bytes.
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
                written(read);
            }
        }

        /// <summary>
        /// Every exception is caught and logged, so callers only see true or false.
        /// </summary>
        private static bool Try(Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "FTP操作失败", ex);
                return false;
            }
        }

        private static string ListDetails(string path, FTPHostInfo host)
        {
            using (FtpWebResponse response = Execute(path, WebRequestMethods.Ftp.ListDirectoryDetails, host))
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        private static FtpWebResponse Execute(string path, string method, FTPHostInfo host)
        {
            return (FtpWebResponse)CreateRequest(path, method, host).GetResponse();
        }

        private static FtpWebRequest CreateRequest(string path, string method, FTPHostInfo host)
        {
            string relative = path.Replace('\\', '/').TrimStart('/');
            var request = (FtpWebRequest)WebRequest.Create(new Uri(string.Format("ftp://{0}:{1}/{2}", host.Ip, host.Port, relative)));
            request.Method = method;
            request.Credentials = new NetworkCredential(host.UserName, host.PassWord);
            // Binary mode keeps file bytes unchanged. With KeepAlive off, each request opens and
            // closes its own connection.
            request.UseBinary = true;
            request.KeepAlive = false;
            return request;
        }
    }
}
