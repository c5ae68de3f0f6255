/*
 * One file attached to a delivery, with its name, path, size and icon bytes. DeliverId is
 * nullable, so a file record may carry no delivery link at all.
 */
namespace SYLERO.CarProductAndRepair.Model
{
    public class DeliverFileInfo
    {
        public int Id { get; set; }
        public int? DeliverId { get; set; }

        public string Name { get; set; }
        public string FilePath { get; set; }
        public double FileSize { get; set; }

        public byte[] FileIcon { get; set; }
    }
}
