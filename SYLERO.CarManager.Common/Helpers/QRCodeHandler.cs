/*
 * Renders a string as a QR code image with the ThoughtWorks encoder, writes it to a file and can
 * stamp a logo in its centre. CreateQRCode turns the text options for encoding mode and error
 * correction into encoder enums and encodes the text as UTF-8. It reports success or any failure
 * as a bool rather than throwing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ThoughtWorks.QRCode.Codec;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// 二维码辅助类
    /// </summary>
    public class QRCodeHandler
    {
        /// <summary>
        /// 静态成员
        /// </summary>
        public static QRCodeHandler Instance { get; set; }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static QRCodeHandler()
        {
            Instance = new QRCodeHandler();
        }

        #region 生成二维码

        /// <summary>
        /// 创建二维码
        /// </summary>
        /// <param name="QRString">要添加的字符串</param>
        /// <param name="QRCodeEncodeMode">编码模式</param>
        /// <param name="QRCodeScale">图片大小</param>
        /// <param name="QRCodeVersion">二维码版本</param>
        /// <param name="QRCodeErrorCorrect">校错码强度</param>
        /// <param name="filePath">图片文件路径</param>
        /// <param name="hasLogo">是否附带Logo</param>
        /// <param name="logoFilePath">Logo文件路径</param>
        /// <returns></returns>
        public bool CreateQRCode(string QRString, string QRCodeEncodeMode, short QRCodeScale, int QRCodeVersion, string  QRCodeErrorCorrect, string filePath, bool hasLogo, string logoFilePath)
        {
            bool result = true;
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            // Matching is exact and case-sensitive; anything other than "AlphaNumeric" or
            // "Numeric", including null, falls back to Byte mode.
            switch (QRCodeEncodeMode)
            {
                case "Byte":
                    qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                    break;
                case "AlphaNumeric":
                    qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC;
                    break;
                case "Numeric":
                    qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.NUMERIC;
                    break;
                default:
                    qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                    break;
            }
            // Scale and version reach the encoder unchanged, with no range check here.
            qrCodeEncoder.QRCodeScale = QRCodeScale;
            qrCodeEncoder.QRCodeVersion = QRCodeVersion;
            // As with the mode, an unrecognised or null level falls back to H rather than failing.
            switch (QRCodeErrorCorrect)
            {
                case "L":
                    qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
                    break;
                case "M":
                    qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                    break;
                case "Q":
                    qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q;
                    break;
                case "H":
                    qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;
                    break;
                default:
                    qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;
                    break;
            }

            try
            {
                Image image = qrCodeEncoder.Encode(QRString, System.Text.Encoding.UTF8);
                System.IO.FileStream stream = new System.IO.FileStream(filePath, FileMode.Create, FileAccess.Write);
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                // The plain code is already on disk as a JPEG at this point. If the logo step then
                // throws, the file still holds the code without a logo while the method returns
                // false.
                stream.Close();
                // The logo is drawn at its own pixel size and centred by integer division: a
                // 330-pixel-wide code and a 60-pixel logo give x = 165 - 30 = 135. A logo larger
                // than the code gets negative offsets and is clipped. The result is then saved
                // again over the same path.
                if (hasLogo)
                {
                    //读取Logo图片
                    Image imgCode = Image.FromFile(logoFilePath);

                    //构造画布 需要传入系统对象Graphics
                    Graphics g = Graphics.FromImage(image);

                    //计算要画的位置
                    int x = image.Width / 2 - imgCode.Width / 2;
                    int y = image.Height / 2 - imgCode.Height / 2;

                    //根据构造的画布 绘制 需要的区域
                    g.DrawImage(imgCode, new Rectangle(x, y, imgCode.Width, imgCode.Height), 0, 0, imgCode.Width, imgCode.Height, GraphicsUnit.Pixel);

                    //释放画布
                    g.Dispose();

                    //保存图片为新的文件
                    image.Save(filePath);
                    imgCode.Dispose();
                }
                image.Dispose();
            }
            catch (Exception)
            {
                // Any exception from encoding, file access or drawing becomes a false result, with
                // nothing logged.
                result = false;
            }
            return result;
        }

        #endregion 生成二维码
    }
}
