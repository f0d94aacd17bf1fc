/*
 * Init takes a filter file path and returns success; IsShowEntry decides for each LogbookType.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface ILogbookFilter
    {
        bool IsShowEntry(LogbookType type);

        bool Init(string filterFilePath);
    }
}
