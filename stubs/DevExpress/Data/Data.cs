// Stand-in for DevExpress.Data (DevExpress WinForms is not served here): the enums the grid settings name.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
