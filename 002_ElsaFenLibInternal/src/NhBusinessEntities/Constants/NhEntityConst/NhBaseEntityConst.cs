namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    /// <summary>
    ///     Constants of BusinessEntities truncated from all NhBaseEntities used in queries and code.
    /// </summary>
    public class NhBaseEntityConst
    {
        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CurrentUuid = "CurrentUuid";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string BaseUuid = "BaseUuid";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string Active = "Active";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string ReadOnly = "ReadOnly";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string ChangeDate = "ChangeDate";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string ChangeUser = "ChangeUser";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string ChangeUserString = "ChangeUserString";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CreateDate = "CreateDate";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CreateUser = "CreateUser";


        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CreateUserString = "CreateUserString";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string ImportUserId = "ImportUserString";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string Device = "Device";


        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CountSql = "COUNT(h.CurrentUuid)";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CountSqLite = "COUNT(h.CurrentId)";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CurrentId = "CurrentId";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string BaseId = "BaseId";


        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string CharacteristicValueConfigBaseId = "CharacteristicValueConfigBaseId";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string SpectrumCurrentId = "SpectrumCurrentId";

        /// <summary>
        ///     Get the constant for query
        /// </summary>
        public const string LastFetchedJobDataId = "LastFetchedJobDataId";

        /// <summary>
        ///     Get the property name for the link to the UserGroup object.
        /// </summary>
        public const string UserGroupId = "UserGroupId";

        /// <summary>
        ///     Get the property name for the link to the Unit object.
        /// </summary>
        public const string UnitId = "UnitId";
    }
}
