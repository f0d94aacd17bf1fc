/*
 * Names for the NhBearing type as strings matching their identifiers. The first block lists the
 * bearing's own fields, including the Active and ReadOnly flags and the audit dates and users. The
 * block after the blank line names the favourite, manufacturer, characteristic value config and
 * machine entries.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhBearingConst
    {
        public const String NhTypeName = "NhBearing";

        public const String Active = "Active";
        /// <summary>
        /// The four frequency names, BallSpinFrequency, FundamentalTrainFrequency,
        /// InnerRaceFrequency and OuterRaceFrequency, are spread among the other fields only by
        /// alphabetical order.
        /// </summary>
        public const String BallSpinFrequency = "BallSpinFrequency";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String Comment = "Comment";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String FixedOuterRace = "FixedOuterRace";
        public const String FundamentalTrainFrequency = "FundamentalTrainFrequency";
        public const String InnerRaceFrequency = "InnerRaceFrequency";
        public const String Name = "Name";
        public const String OuterRaceFrequency = "OuterRaceFrequency";
        public const String ReadOnly = "ReadOnly";

        public const String BearingFavouriteBearings = "BearingFavouriteBearings";
        public const String BearingManufacturer = "BearingManufacturer";
        public const String CharacteristicValueConfigs = "CharacteristicValueConfigs";
        public const String MachineBearings = "MachineBearings";
    }
}
