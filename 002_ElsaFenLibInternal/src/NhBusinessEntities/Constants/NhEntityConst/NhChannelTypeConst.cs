/*
 * Names for the NhChannelType type, each value equal to its identifier. The three Is flags
 * (IsDigital, IsInput, IsPermanent) are in the first block; Channels and FilterConfig follow the
 * blank line.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhChannelTypeConst
    {
        public const String NhTypeName = "NhChannelType";

        public const String ChannelTypeDetails = "ChannelTypeDetails";
        public const String CurrentUuid = "CurrentUuid";
        public const String IsDigital = "IsDigital";
        public const String IsInput = "IsInput";
        public const String IsPermanent = "IsPermanent";
        public const String Name = "Name";

        public const String Channels = "Channels";
        public const String FilterConfig = "FilterConfig";
    }
}
