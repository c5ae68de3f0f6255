// Spire.Pdf.Tables, Spire.Pdf.Fields and Spire.Pdf.Utilities are named by using lines only; these empty
// classes make the namespaces exist.
namespace Spire.Pdf.Tables
{
    internal static class NamespaceMarker
    {
    }
}

namespace Spire.Pdf.Fields
{
    internal static class NamespaceMarker
    {
    }
}

namespace Spire.Pdf.Utilities
{
    internal static class NamespaceMarker
    {
    }
}
