/*
 * Reports whether the running application's GUID, read from the ProductManager singleton, equals
 * the Smart Utility Light product GUID.
 */
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;

namespace ElsaFen.SmartUtility.Helpers
{
    public class ProductManagerHelper
    {
        public static bool IsSmartUtilityLight()
        {
            return ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityLightGuid;
        }
    }
}
