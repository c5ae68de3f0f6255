// Stand-in for DevExpress.Data (DevExpress WinForms is not served here): the enums the grid settings name.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class SelectionChangedEventArgs : EventArgs
    {
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
