/*
 * Holds string constants naming the NhAccount type and its properties, each property constant
 * equal to its own field name. The values are plain literals rather than nameof expressions, so
 * renaming a property on the entity leaves them unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    /// <summary>
    /// Contains all constants of <see cref="NhAccount"/>
    /// </summary>
    public static class NhAccountConst
    {
        /// <summary>
        /// Holds the entity type name, unlike the rest, which name properties.
        /// </summary>
        public const string NhTypeName = "NhAccount";
        public const string Address = "Address";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string Credentials = "Credentials";
        public const string CurrentUuid = "CurrentUuid";
        public const string Displayname = "Displayname";
        public const string Server = "Server";
    }
}
