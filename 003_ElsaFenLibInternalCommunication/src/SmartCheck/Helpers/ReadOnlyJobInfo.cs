/*
 * Holds a job's configuration, its type code, identifying GUIDs, parent characteristic value and
 * device in one mutable value-type record; assignments copy it.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// Job info struct
    /// </summary>
    public struct ReadOnlyJobInfo
	{
        public NhJobConfig ReandOnlyJob { get; set; }
        public int ReadOnlyJobType { get; set; }
        public Guid JobCurrentGuid { get; set; }
        public Guid JobBaseGuid { get; set; }
        /// <summary>
        /// Nothing keeps this GUID and ParentCharacValue consistent; callers set both.
        /// </summary>
        public Guid ParentCharacValueGuid { get; set; }
        public NhCharacteristicValueConfig ParentCharacValue { get; set; }
        public Guid Device { get; set; }
    }
}
