/*
 * Edits the attachments of one in-storage order in a FilesForm dialog. The caller sets
 * InStorageInfo before showing it, then reads IsSure and InStorageFileInfos after it closes.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    /// <summary>
    /// 入库单附件：上传、下载，确定后随入库单保存
    /// </summary>
    public class InsotrageFileForm : FilesForm
    {
        /// <summary>
        /// 入库单
        /// </summary>
        public InStorageInfo InStorageInfo { get; set; }

        /// <summary>
        /// 是否点击了确定
        /// </summary>
        public bool IsSure { get; set; }

        /// <summary>
        /// 确定时的附件列表
        /// </summary>
        public List<InStorageFileInfo> InStorageFileInfos { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // Files and InStorageFileInfos share one new list, so adding or removing through Files
            // changes InStorageFileInfos but leaves the order's own list as it was.
            Files = InStorageFileInfos = new List<InStorageFileInfo>(InStorageInfo.InStorageFileInfos);
            // Each order gets its own folder, e.g. No "A1" gives "InStorage/A1".
            FtpDir = "InStorage/" + InStorageInfo.No;
            NewFile = (name, path) => new InStorageFileInfo { InStorageId = InStorageInfo.Id, FileName = name, FilePath = path };
            // Files, FtpDir and NewFile are set before the base load runs, so they are in place
            // when it does.
            base.OnLoad(e);
        }

        protected override void OnSure()
        {
            // This flag is how the caller tells confirm from cancel.
            IsSure = true;
        }
    }
}
