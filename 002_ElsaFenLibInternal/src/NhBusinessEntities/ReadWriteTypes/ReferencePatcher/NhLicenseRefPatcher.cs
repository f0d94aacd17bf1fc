/*
 * Resolves a license's link to its updated license, another NhLicense, from the stored guid.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhLicenseRefPatcher
    {
        public static void SetReferences(NhLicense data, NhEntityContainer container)
        {
            // The link is resolved only when it is absent or still a placeholder, and only when a
            // guid is present.
            if (data.UpdatedLicense == null || data.UpdatedLicense.MustLoadFromDatabase)
            {
                if (data.UpdatedLicenseGuid != null)
                {
                    var temp_uuid = (System.Guid)data.UpdatedLicenseGuid;
                    // The target is looked up and created as NhLicense, the same type as the
                    // entity being patched.
                    data.UpdatedLicense = (container.Contains<NhLicense>(temp_uuid)) ? container.Get<NhLicense>(temp_uuid) : new NhLicense { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}
