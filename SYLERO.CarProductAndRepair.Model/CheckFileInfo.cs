/*
 * One file attached to a check record through CheckInfoId, carrying its path, name, size and icon
 * bytes. CheckInfo collects these in CheckFileInfos.
 */
namespace SYLERO.CarProductAndRepair.Model
{
    public class CheckFileInfo
    {
        public int Id { get; set; }
        public int CheckInfoId { get; set; }

        public string FilePath { get; set; }
        public string Name { get; set; }

        public double FileSize { get; set; }

        public byte[] FileIcon { get; set; }
    }
}
