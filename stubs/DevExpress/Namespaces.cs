// Stand-in for DevExpress (DevExpress WinForms is not served here): namespaces that the code names only in
// using lines. Each holds one internal marker type, so that the namespace exists.
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Gesture { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.TextEditController { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Blending { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Data { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Designer { internal static class NamespaceMarker { } }
namespace DevExpress.Charts.ViewInfo { internal static class NamespaceMarker { } }
