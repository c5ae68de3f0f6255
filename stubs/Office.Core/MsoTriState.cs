// Stand-in for Microsoft.Office.Core (the shared Office type library): only the enum that the code calls.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse = 0,
        msoCTrue = 1
    }
}
