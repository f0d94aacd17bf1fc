/*
 * Names for the NhFirmware type: CurrentUuid, Hash, Product and Version, then File after a blank
 * line, each equal to its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhFirmwareConst
    {
        public const String NhTypeName = "NhFirmware";

        public const String CurrentUuid = "CurrentUuid";
        public const String Hash = "Hash";
        public const String Product = "Product";
        public const String Version = "Version";

        public const String File = "File";
    }
}
