/*
 * Software product identifiers with implicit values 0 to 7; ProductUndefined is 0 and the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
	public enum SoftwareProductId
	{
        ProductUndefined,
		
		ProductSmartUtility,
		
		ProductMaTool,
		
		ProductInstaller,

        ProductLicenseManager,
		
		ProductViewer,
		
		ProductSmartUtilityLight,

        ProductSendConfiguration

	}
}
