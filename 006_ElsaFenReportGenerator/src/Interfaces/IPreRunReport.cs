/*
 * Declares a report that carries a settable DeviceCacheObject cache.
 */
using ElsaFen.ReportGenerator.Data;

namespace ElsaFen.ReportGenerator.Interfaces
{
	public interface IPreRunReport
	{
		DeviceCacheObject Cache { get; set; }
	}
}
