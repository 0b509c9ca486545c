// Stand-in for Microsoft.Office.Interop.Excel.Application (Excel automation, a host program that is
// not rebuilt): the workbook holder of ExcelHelper implements it, with the one member the module
// reads and writes.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        XlReferenceStyle ReferenceStyle { get; set; }
    }
}
