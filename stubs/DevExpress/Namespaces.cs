// Stand-in for DevExpress (DevExpress WinForms is not served here): namespaces that the code names only in
// using lines. Each holds one internal marker type, so that the namespace exists.
namespace DevExpress.Skins { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Gesture { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.TextEditController { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceMarker { } }
