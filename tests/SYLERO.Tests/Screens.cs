using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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

        public static object Field(object target, string field)
        {
            return target.GetType().GetField(field, Hidden).GetValue(target);
        }
    }
}
