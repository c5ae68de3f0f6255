// Stand-in for DevExpress.Data (DevExpress WinForms is not served here): the enums the grid settings name.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public CollectionChangeAction Action { get { return CollectionChangeAction.Refresh; } }
        public int ControllerRow { get { return int.MinValue; } }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
