/*
 * Declares a helper exposing a read-only DeviceCache and a PrepareCache method.
 */
using ElsaFen.ReportGenerator.Data;

namespace ElsaFen.ReportGenerator.Interfaces
{
	public interface IPreRunHelper
	{
		DeviceCacheObject DeviceCache { get; }

		void PrepareCache();
	}
}
