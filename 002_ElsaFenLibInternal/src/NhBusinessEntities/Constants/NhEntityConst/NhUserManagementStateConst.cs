/*
 * Names the user-management-state entity and its audit, state and detail members as string
 * constants; State, StateDetails and StateName are three separate names.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUserManagementStateConst
    {
        public const string NhTypeName = "NhUserManagementState";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string State = "State";
        public const string StateDetails = "StateDetails";
        public const string StateName = "StateName";
    }
}
