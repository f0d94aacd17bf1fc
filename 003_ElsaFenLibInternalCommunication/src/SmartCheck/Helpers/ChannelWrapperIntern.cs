/*
 * Holds a channel with its type, module and indexes, and compares such holders by channel-type
 * UUID, type index and module index, plus module type when both sides have details.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;


namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public class ChannelWrapperIntern
    {
        public NhChannelType ChannelType { get; set; }
        public NhChannel Channel { get; set; }

        public Guid CurrentUuid { get; set; }

        public int TypeIndex { get; set; }
        public NhModule Module { get; set; }
        public int ModuleIndex { get; set; }
    }

    public class ChannelWrapperInternEqualityComparer : IEqualityComparer<ChannelWrapperIntern>
    {
        public bool Equals(ChannelWrapperIntern x, ChannelWrapperIntern y)
        {

            var result = y != null
                         && x != null
                         && x.ChannelType.CurrentUuid.Equals(y.ChannelType.CurrentUuid)
                         && x.TypeIndex == y.TypeIndex
                         && x.ModuleIndex == y.ModuleIndex;

            // The module-type check only narrows the result when both modules carry details; if
            // either lacks them, the other three fields decide alone.
            if (y?.Module.ModuleDetailsObject != null)
            {
                if (x?.Module.ModuleDetailsObject != null)
                {
                    result &= x.Module.ModuleDetailsObject.ModuleType == y.Module.ModuleDetailsObject.ModuleType;
                }
            }

            return result;
        }

        public int GetHashCode(ChannelWrapperIntern obj)
        {
            // Hashes only the channel-type UUID and type index, a subset of what Equals compares,
            // so equal wrappers always get equal hashes.
            return obj.ChannelType.CurrentUuid.GetHashCode() ^ (obj.TypeIndex.GetHashCode() + 17);
        }
    }
}
