/*
 * Firmware-version helpers. Both checks forward to VersionTool, and GetVersionFromResult returns
 * null when the result, its VersionInfo or the firmware entry is missing.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Tools.ConfigurationTools.Helpers;
using System;

namespace ElsaFen.LibInternal.Communication.Basics.Helpers
{
	public static class VersionInfoTool
	{
		public static bool IsVersionMinimumFirmwareForConfig(string firmwareversion)
		{
			return VersionTool.IsVersionMinimumFirmwareForConfig(firmwareversion);
		}

		public static bool IsVersionMinimumFirmwareForConfig(Version firmwareversion)
		{
			return VersionTool.IsVersionMinimumFirmwareForConfig(firmwareversion);
		}

		public static Version GetVersionFromResult(CommunicationFinishedEventArgs result)
		{
			if (result?.VersionInfo?[VersionInfoHelper.Firmware] == null)
			{
				return null;
			}

			// get firmware version without build number
			var version = new Version(result.VersionInfo[VersionInfoHelper.Firmware].Value);
			return new Version(version.Major, version.Minor);
		}
	}
}
