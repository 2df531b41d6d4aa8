namespace BLayerCommon
{
    /// <summary>
    /// The values of tblUser.RoleId, as int constants because callers compare them with RoleId.
    /// </summary>
    public static class UserRolePermissionEnum
    {
        public const int User = 0;
        public const int PowerUser = 1;
        public const int Admin = 2;
    }
}
