using System.Collections.Generic;
using System.IO;
using System.Linq;
using SYLERO.CarManager.BLL.AttachmentBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Xunit;

namespace SYLERO.Tests
{
    /// <summary>
    /// Attachments: the record through AttachmentBLL, the file through FTPClientHelper as its callers use it.
    /// </summary>
    [Collection("Server")]
    public class FtpAttachmentTests
    {
        private readonly ServerFixture fixture;

        public FtpAttachmentTests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void AttachmentRecordIsAddedAndReadBackForItsRecord()
        {
            int id = AttachmentBLL.Add(new AttachmentInfo { MasterTableKey = 3, FkeyId = "77", FileName = "a.txt", FilePath = "/Upload/77/a.txt" });
            AttachmentInfo read = AttachmentBLL.Query(3, "77").Single();
            Assert.Equal(id, read.Id);
            Assert.Equal("/Upload/77/a.txt", read.FilePath);
            // Delete returns the number of records removed: one here.
            Assert.Equal(1, AttachmentBLL.Delete(new List<AttachmentInfo> { read }));
            Assert.Empty(AttachmentBLL.Query(3, "77"));
        }

        [Fact]
        public void FileIsUploadedIntoAMadeFolderListedAndDownloaded_MissingFileFailsHarmlessly()
        {
            FTPClientHelper ftp = FTPClientHelper.Instance;
            string dir = Session.FTPHostInfo.Directory + "/Upload/Test";
            // The folder must not exist yet, or the MakeDir checks below would prove nothing.
            Assert.False(ftp.ftpIsExistsFile(dir));
            // The parent is made first and on its own, one level per call.
            Assert.True(ftp.MakeDir(Session.FTPHostInfo.Directory + "/Upload"));
            Assert.True(ftp.MakeDir(dir));
            Assert.True(ftp.ftpIsExistsFile(dir));

            // A Chinese file name and content check that non-ASCII names and text survive the
            // transfer.
            string local = Path.Combine(fixture.Root, "附件.txt");
            File.WriteAllText(local, "内容 content");
            long sent = 0;
            // The upload callback gets each chunk's byte count, so the sum must equal the file's
            // length.
            Assert.True(ftp.UploadFile(new FileInfo(local), dir, n => sent += n));
            Assert.Equal(new FileInfo(local).Length, sent);
            // The backslash form of the path is accepted as well as the slash form used below.
            Assert.True(ftp.ftpIsExistsFile(dir + "\\附件.txt"));
            Assert.Equal(sent, ftp.GetFileSize(dir + "\\附件.txt"));

            string back = Path.Combine(fixture.Root, "back.txt");
            long received = 0;
            // The download callback gets the running total, not a chunk, so the last value is the
            // whole size.
            Assert.True(ftp.FTPDownloadFile(back, dir + "/附件.txt", n => received = n));
            Assert.Equal("内容 content", File.ReadAllText(back));
            Assert.Equal(sent, received);

            // A missing remote file gives false rather than an exception, even with no progress
            // callback.
            Assert.False(ftp.FTPDownloadFile(Path.Combine(fixture.Root, "none.txt"), dir + "/none.txt", null));
            Assert.True(ftp.DeleteFile(dir + "/附件.txt"));
            Assert.False(ftp.ftpIsExistsFile(dir + "/附件.txt"));
        }
    }
}
