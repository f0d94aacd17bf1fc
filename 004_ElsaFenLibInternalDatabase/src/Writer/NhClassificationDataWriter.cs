using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;

namespace ElsaFen.LibInternal.Database.Writer
{
    /// <summary>
    /// Writes the payloads of imported classifications as files into the database's data folder:
    /// one folder per characteristic value (its base Guid), one file "&lt;Guid&gt;.cmcd.bin" per
    /// classification.
    /// </summary>
    public class NhClassificationDataWriter
    {
        /// <summary>
        /// Writes one file for each classification; the event is raised once for each.
        /// </summary>
        public void ApplyClassificationData(NhClassificationDataContainer container, IDataManagementService service, EventHandler onBinaryFileWritten)
        {
            if (container?.ClassificationData == null || container.ClassificationData.Count == 0)
            {
                return;
            }

            var writer = new ClassificationDataContainerWriter();
            var dataFolder = Path.Combine(service.GetDataPath(), "data");
            foreach (var classificationData in container.ClassificationData)
            {
                var folder = Path.Combine(dataFolder, classificationData.CharacteristicValueConfigBaseUuid.ToString());
                Directory.CreateDirectory(folder);
                writer.WriteBinaryData(classificationData, Path.Combine(folder, classificationData.CurrentUuid + ".cmcd.bin"));
                onBinaryFileWritten?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
