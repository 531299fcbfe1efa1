// Stand-in for Telerik UI for WPF's spreadsheet model and its text format providers: the types that
// 010 Export/ICsvExport.cs names in its using lines (it calls none of their members).
namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public class Workbook
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Csv
{
    public class CsvFormatProvider
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Txt
{
    public class TxtFormatProvider
    {
    }
}
