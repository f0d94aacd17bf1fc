/*
 * Names for the NhChannel type, each value equal to its identifier. The first block holds
 * ChannelDevice, CurrentUuid, Name and TypeIndex.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhChannelConst
    {
        public const String NhTypeName = "NhChannel";

        public const String ChannelDevice = "ChannelDevice";
        public const String CurrentUuid = "CurrentUuid";
        public const String Name = "Name";
        public const String TypeIndex = "TypeIndex";

        /// <summary>
        /// Second block: AdditionalInfo, ChannelType, Module and the input and output config names.
        /// </summary>
        public const String AdditionalInfo = "AdditionalInfo";
        public const String ChannelType = "ChannelType";
        public const String InputConfigs = "InputConfigs";
        public const String Module = "Module";
        public const String OutputConfigs = "OutputConfigs";
    }
}
