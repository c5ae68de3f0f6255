using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.Public
{
    public class Tools
    {
        public Tools()
        {
        }


        /// <summary>
        /// 绘制行指示
        /// </summary>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            // Width of the row header in pixels, 35 by default.
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// Disposes the controls a panel holds, which also takes them out, so a detail view built
        /// anew frees the window handles of the one before.
        /// </summary>
        public void DisposeChildren(Control parent)
        {
            foreach (Control child in parent.Controls.Cast<Control>().ToList())
                child.Dispose();
        }

        /// <summary>
        /// gridView没有数据时自定义显示信息
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="args"></param>
        public void CustomDrawEmpty(GridView gv, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs args, string tipStr = "没有查询到数据!")
        {
            // The notice is drawn only when the view has zero rows, so this can be called from
            // every empty-area paint event.
            if (gv.RowCount == 0)
            {
                Font f = new Font("微软雅黑", 10f, FontStyle.Bold);
                Rectangle r = new Rectangle(args.Bounds.Left + 25, args.Bounds.Top + 20, args.Bounds.Width - 5, args.Bounds.Height);
                args.Graphics.DrawString(tipStr, f, Brushes.Black, r);
            }
        }

        /// <summary>
        /// 是否管理员身份
        /// </summary>
        /// <returns>是 true/否 false</returns>
        public bool IsAdmin()
        {
            // The administrator is recognized only when all three hold together: staff Id is 0,
            // staff name is null or empty, and Right is 0. A user matching just one or two of
            // these is not treated as administrator.
            if (Session.LoginUser.StaffInfo.Id == 0 && string.IsNullOrEmpty(Session.LoginUser.StaffInfo.Name) && Session.LoginUser.Right == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// A shared instance for callers. The public constructor still allows separate instances.
        /// </summary>
        public static Tools Instance = new Tools();
    }
}
