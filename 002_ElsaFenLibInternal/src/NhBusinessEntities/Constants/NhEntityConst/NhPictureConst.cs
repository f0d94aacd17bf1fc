/*
 * Names the picture entity and its members as string constants, for use wherever the entity or a
 * member must be referred to by name.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhPictureConst
    {
        public const string NhTypeName = "NhPicture";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string IsCompressed = "IsCompressed";
        public const string Picture = "Picture";
        public const string PictureType = "PictureType";

        /// <summary>
        /// Plural AdditionalInfos here, where most sibling classes use the singular AdditionalInfo.
        /// </summary>
        public const string AdditionalInfos = "AdditionalInfos";
    }
}
