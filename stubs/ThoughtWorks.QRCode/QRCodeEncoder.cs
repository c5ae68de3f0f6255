// Replacement for ThoughtWorks.QRCode.Codec.QRCodeEncoder (the members that QRCodeHandler calls): the code
// is made by QRCoder. QRCoder picks the encoding mode itself, so QRCodeEncodeMode is kept and ignored.
using System.Drawing;
using System.Text;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE
        {
            ALPHA_NUMERIC,
            NUMERIC,
            BYTE
        }

        public enum ERROR_CORRECTION
        {
            L,
            M,
            Q,
            H
        }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>1 to 40; 0 picks the smallest that holds the text.</summary>
        public int QRCodeVersion { get; set; }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        public Bitmap Encode(string content, Encoding encoding)
        {
            var level = (QRCodeGenerator.ECCLevel)System.Enum.Parse(typeof(QRCodeGenerator.ECCLevel), QRCodeErrorCorrect.ToString());
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, level, encoding is UTF8Encoding, false, QRCodeGenerator.EciMode.Default, QRCodeVersion > 0 ? QRCodeVersion : -1))
            using (var code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale);
            }
        }
    }
}
