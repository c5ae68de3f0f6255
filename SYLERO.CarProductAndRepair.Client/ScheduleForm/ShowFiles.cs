/*
 * Describes a file for listing, with its name, path and byte size, plus a size label given in
 * whole megabytes.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using System;
    using System.Runtime.CompilerServices;

    public class ShowFiles
    {
        public string FileName { get; set; }

        public long FileSize { get; set; }

        public string filePath { get; set; }

        public string StrFilesSize
        {
            get
            {
                // 0x100000 is 1,048,576 bytes and the division truncates, so 3,000,000 bytes shows
                // as 2 MB, while any size under 1 MB, including 0, gets the fixed label.
                if (((this.FileSize / 0x100000L) <= 0L))
                    return "小于1 MB";
                return (Convert.ToString((long)(this.FileSize / 0x100000L)) + " MB");
            }
        }
    }
}
