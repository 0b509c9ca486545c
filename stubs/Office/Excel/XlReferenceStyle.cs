// Stand-in for Microsoft.Office.Interop.Excel.XlReferenceStyle (Excel automation): how cells are
// named, A1 or R1C1.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlReferenceStyle
    {
        xlA1 = 1,
        xlR1C1 = -4150,
    }
}
