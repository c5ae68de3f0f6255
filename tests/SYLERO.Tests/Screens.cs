using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SYLERO.Tests
{
    /// <summary>
    /// What the program tests share: unique record names (the server's store outlives a test), a
    /// screen's controls by name, its buttons pressed as a user would, and its non-public members.
    /// </summary>
    public static class Screens
    {
        public const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        public static T Named<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string buttonName)
        {
            Dialogs.Close(() => { Named<Button>(form, buttonName).PerformClick(); return 0; });
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Hidden).Invoke(target, args);
        }

        /// <summary>
        /// A right-click on a grid's row as the message loop hands it to the window under the mouse; the menu that
        /// opens must name the grid as its source, and its item is clicked.
        /// </summary>
        public static void RightClick(Control grid, string item, int row = 0)
        {
            var rows = (DataGridView)grid.Controls[0];
            Rectangle cell = rows.GetCellDisplayRectangle(0, row, false);
            foreach (int message in new[] { 0x204, 0x205 })
                Call(rows, "WndProc", Message.Create(rows.Handle, message, (IntPtr)2, (IntPtr)((cell.Y + 5) << 16 | (cell.X + 5))));
            Application.DoEvents();
            Assert.True(grid.ContextMenuStrip.Visible);
            Assert.Same(grid, grid.ContextMenuStrip.SourceControl);
            grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            grid.ContextMenuStrip.Close();
        }

        public static object Field(object target, string field)
        {
            return target.GetType().GetField(field, Hidden).GetValue(target);
        }
    }
}
