// Stand-in for Microsoft.Office.Interop.Excel: the enums that the code names, with Excel's numbers.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    public enum XlVAlign
    {
        xlVAlignBottom = -4107,
        xlVAlignCenter = -4108,
        xlVAlignTop = -4160
    }

    public enum XlLineStyle
    {
        xlContinuous = 1
    }

    public enum XlBorderWeight
    {
        xlThin = 2
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105
    }

    public enum XlOrientation
    {
        xlHorizontal = -4128,
        xlVertical = -4166
    }

    public enum XlPageOrientation
    {
        xlPortrait = 1,
        xlLandscape = 2
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    /// <summary>
    /// Only xlExcel8 here; Excel's XlFileFormat has many more.
    /// </summary>
    public enum XlFileFormat
    {
        xlExcel8 = 56
    }
}
