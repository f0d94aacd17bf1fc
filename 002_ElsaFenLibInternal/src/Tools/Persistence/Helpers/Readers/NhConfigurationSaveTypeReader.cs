/*
 * Reads a configuration container through the base ContainerReader and then applies the patches
 * from PatchConfigurationFromSc1ToSc2Nh. Whether the relative-to-absolute pre-alarm conversion
 * runs depends on the file name, the container's WriterVersion and the firmware version found in
 * its VersionInfo. The calculated-value patch and the max-alarm clamp run on every non-null
 * container. A null container is returned without patching.
 */
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Patches;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    /// <summary>
    /// This reader is used to read the content of a ConfigurationSaveTypeSc2 file, it is based on ContainerReader.
    /// Configurations written by older versions are patched while reading.
    /// </summary>
    public class NhConfigurationSaveTypeReader : ContainerReader<NhConfigurationSaveType>
    {
        /// <summary>
        /// Default deserializing
        /// </summary>
        /// <param name="stream">the incoming stream</param>
        /// <returns>the object to deserialize</returns>
        protected override NhConfigurationSaveType ReadFromStream(Stream stream)
        {
            // The file counts as old only by a name ending in ".sc1" or ".sc1.xml". The match is
            // case-sensitive, so ".SC1" does not count.
            var isSc1File = !string.IsNullOrEmpty(FileName) &&
                            (FileName.EndsWith(".sc1") ||
                            FileName.EndsWith(".sc1.xml"));
            // Rewinds the stream so the base reader parses from the start. This requires a
            // seekable stream, because setting Position on a non-seekable one throws.
            stream.Position = 0;
            var container = base.ReadFromStream(stream);

            if (container != null)
            {
                PatchConfigurationFromSc1ToSc2Nh.PatchPreAlarmForCalculatedCharacteristicValue(container);

                var needOldPreAlarmPatch = false;

                // Without a WriterVersion, an sc1 file name or a missing VersionInfo list requires
                // the conversion outright. Otherwise the firmware version decides.
                if (string.IsNullOrWhiteSpace(container.WriterVersion))
                {
                    var versionInfos = container.Configuration?.VersionInfo;
                    needOldPreAlarmPatch = isSc1File || versionInfos == null;

                    if (needOldPreAlarmPatch == false)
                    {
                        var data = new Dictionary<string, string>();

                        // Dictionary.Add throws on a duplicate entry name. This loop sits outside
                        // the try below, so duplicate names make the whole read fail.
                        foreach (var info in versionInfos)
                        {
                            data.Add(info.Name, info.Value);
                        }

                        var firmwareVersion =
                            new VersionParser().GetVersionFromVersionString(
                                VersionInfoHelper.GetFirmwareVersion(data));

                        // An unparsable firmware version leaves the flag false. The conversion is
                        // needed only when the firmware is strictly older than
                        // SmartCheckVersionWithAbsolutePreAlarms.
                        if (firmwareVersion != null)
                        {
                            needOldPreAlarmPatch =
                                VersionConstants.SmartCheckVersionWithAbsolutePreAlarms.CompareTo(firmwareVersion) > 0;
                        }
                    }
                }

                // Whenever WriterVersion is set, the flag is still false here, so the comparison
                // can only keep it false. In practice, an unparsable WriterVersion such as "abc"
                // makes the Version constructor throw, and the catch then turns the conversion on.
                try
                {
                    if (!string.IsNullOrWhiteSpace(container.WriterVersion))
                    {
                        var writerVersion = new System.Version(container.WriterVersion);

                        if (writerVersion.CompareTo(VersionConstants.FirstConfigurationSaveTypeVersion) <= 0)
                        {
                            needOldPreAlarmPatch = false;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    ExceptionLogger.Log(Basics.Enumerations.LoggerLevels.Fatal, e.Message, e);

                    // something went wrong while comparing the versions
                    needOldPreAlarmPatch = true;
                }

                if (needOldPreAlarmPatch)
                {
                    PatchConfigurationFromSc1ToSc2Nh.PatchPreAlarmFromRelativeToAbsolute(container);
                }

                // Runs after any conversion so the clamp applies to absolute values.
                PatchConfigurationFromSc1ToSc2Nh.FixPreAlarmLargerMaxAlarm(container);
            }

            return container;
        }
    }
}
