/*
 * Picks an update container from the file's extension. A ".sf1" file gets a FirmwareContainer, a
 * ".sf2" file gets a FirmwareContainerRescueBased built with the path and logger, and any other
 * extension returns null before any loading happens. If the chosen container fails to Load, the
 * same file is tried as a ScriptContainer, and null comes back only if that also fails. The other
 * two methods only construct Sd2 and measurement containers for a path, without loading anything.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    public class ContainerFactory : IContainerFactory
    {
        private readonly IMessageLogger logger;

        public ContainerFactory(IMessageLogger logger)
        {
            this.logger = logger;
        }

        public IUpdateContainer GetUpdateContainer(string fileName)
        {
            var fi = new FileInfo(fileName);
            IUpdateContainer container = null;
            // FileInfo.Extension keeps the leading dot, and string.Equals here is ordinal and
            // case-sensitive, so a file named "x.SF1" matches neither branch and the method
            // returns null.
            if (fi.Extension.Equals(".sf1"))
            {
                container = new FirmwareContainer.FirmwareContainer();
            }
            else if (fi.Extension.Equals(".sf2"))
            {
                container = new FirmwareContainerRescueBased(fileName, logger);
            }

            if (container == null) { return null; }

            if (container.Load(fileName))
            {
                return container;
            }

            var scriptContainer = new ScriptContainer();
            if (scriptContainer.Load(fileName))
            {
                return scriptContainer;
            }

            return null;
        }

        [CLSCompliant(false)]
        public ISd2Container CreateSd2Container(string fileName)
        {
            return new Sd2Container(fileName);
        }

        [CLSCompliant(false)]
        public IMeasurementsContainer CreateMeasurementsContainer(string fileName)
        {
            return new NhMeasurementsContainer(fileName);
        }
    }
}
