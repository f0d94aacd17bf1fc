namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    /// <summary>
    ///     Constants of BusinessEntity NhClassificationData used in queries and code.
    /// </summary>
    public class NhClassificationDataConst
    {
        /// <summary>
        ///     Get the type name of NhClassificationData without alias
        /// </summary>
        public const string NhTypeName = " NhClassificationData";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CharacteristicValueConfigBaseUuid = "CharacteristicValueConfigBaseUuid";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CurrentUuid = "CurrentUuid";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string DataType = "DataType";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string PeriodType = "PeriodType";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string StartTimeStamp = "StartTimeStamp";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string EndTimeStamp = "EndTimeStamp";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string ModifiedTimeStamp = "ModifiedTimeStamp";


        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string ClassificationDataDetails = "ClassificationDataDetails";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string Analysis = "Analysis";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string BinaryData = "BinaryData";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CharacteristicValueConfig = "CharacteristicValueConfig";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string File = "File";
    }
}
