/*
 * Gives typed access to the images embedded in the client assembly. One ResourceManager is created
 * on first use and shared by every image property. Each property casts the object stored under its
 * key to a Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace SYLERO.CarManager.Client.Properties
{
    /// <summary>
    /// 强类型资源类（读取 Resources.resx 中的图片）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Cached manager, null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// 资源管理器
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created lazily on first access and reused afterwards.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SYLERO.CarManager.Client.Properties.Resources", typeof(Resources).Assembly);
                // A missing key makes GetObject return null, so the image properties then return
                // null.
                return resourceMan;
            }
        }

        /// <summary>
        /// 登录按钮背景
        /// </summary>
        internal static Bitmap button { get { return (Bitmap)ResourceManager.GetObject("button"); } }

        /// <summary>
        /// 登录按钮背景（本地版）
        /// </summary>
        internal static Bitmap buttonLocation { get { return (Bitmap)ResourceManager.GetObject("buttonLocation"); } }

        /// <summary>
        /// 登录背景
        /// </summary>
        internal static Bitmap lgo_1 { get { return (Bitmap)ResourceManager.GetObject("lgo_1"); } }

        /// <summary>
        /// 登录背景（本地版）
        /// </summary>
        internal static Bitmap lgo_Local { get { return (Bitmap)ResourceManager.GetObject("lgo_Local"); } }

        /// <summary>
        /// 主窗口标题图片
        /// </summary>
        internal static Bitmap titol { get { return (Bitmap)ResourceManager.GetObject("titol"); } }

        /// <summary>
        /// 主窗口标题图片（本地版）
        /// </summary>
        internal static Bitmap Top { get { return (Bitmap)ResourceManager.GetObject("Top"); } }
    }
}
