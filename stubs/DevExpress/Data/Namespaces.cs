// Stand-in for DevExpress WinForms (not served here): namespaces that the code only names in using lines.
// Each holds one internal marker type so that those lines compile.
namespace DevExpress.Data.Helpers { internal static class Marker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class Marker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class Marker { } }
namespace DevExpress.XtraTreeList.Blending { internal static class Marker { } }
namespace DevExpress.XtraTreeList.Data { internal static class Marker { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class Marker { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal static class Marker { } }
namespace DevExpress.XtraCharts.Native { internal static class Marker { } }
namespace DevExpress.XtraCharts.Printing { internal static class Marker { } }
namespace DevExpress.XtraCharts.Designer { internal static class Marker { } }
namespace DevExpress.Charts.ViewInfo { internal static class Marker { } }
