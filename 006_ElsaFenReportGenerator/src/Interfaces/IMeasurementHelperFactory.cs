/*
 * Declares a factory that returns an IMeasurementHelper for a given DeviceInformation.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.ReportGenerator.Interfaces
{
	public interface IMeasurementHelperFactory
	{
		IMeasurementHelper GetMeasurementHelper(DeviceInformation deviceInformation);
	}
}
