/*
 * Describes one pending write: the source identifier, the device access time and a list of
 * writer-serviced wrappers. The second constructor adds the finishing communication args plus a
 * progress id and header text. The properties cannot be reassigned, but DataWrappers is a mutable
 * list that callers fill after construction. The second constructor reads args.Identifier, so a
 * null args throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Communication.Basics.Helpers
{
    public sealed class DataToWriteQueueEntry
    {
        public DataToWriteQueueEntry(string identifier, DateTime deviceAccessTimeUtc)
        {
            this.DeviceAccessTimeUtc = deviceAccessTimeUtc;
            this.DataWrappers = new List<IWriterServicedWrapper>();
            this.Identifier = identifier;
        }

        public DataToWriteQueueEntry(CommunicationFinishedEventArgs args, Guid? progressIdentifier, string progressHeaderText, DateTime deviceAccessTimeUtc)
            : this(args.Identifier, deviceAccessTimeUtc)
        {
            this.DataWrappers = new List<IWriterServicedWrapper>();

            this.ErrorEventArgs = args;
            this.ProgressIdentifier = progressIdentifier;
            this.ProgressHeaderText = progressHeaderText;
        }

        public DateTime DeviceAccessTimeUtc { get; }

        public CommunicationFinishedEventArgs ErrorEventArgs { get; }

        public List<IWriterServicedWrapper> DataWrappers { get; }

        public string Identifier { get; }

        public Guid? ProgressIdentifier { get; }

        public string ProgressHeaderText { get; }
    }
}
