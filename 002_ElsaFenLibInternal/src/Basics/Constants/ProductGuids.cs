using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Constants
{
    /// <summary>
    /// Identifiers of the programs and of the device products. A device reports its product id in
    /// its version information; the programs are told apart by their application GUID.
    /// </summary>
    public static class ProductGuids
    {
        /// <summary>
        /// The application GUID of the full program.
        /// </summary>
        public static readonly Guid SmartUtilityGuid = new Guid("66ac073c-f680-4cc8-8674-78cbb1c07d52");

        /// <summary>
        /// The application GUID of the light program.
        /// </summary>
        public static readonly Guid SmartUtilityLightGuid = new Guid("679ccab1-6166-4abc-94ad-d593297f9005");

        /// <summary>
        /// The hardware GUID of the SmartCheck device, which is also its product id.
        /// </summary>
        public static readonly Guid SmartCheckHardwareGuid = new Guid("93b729d9-9a1b-4d9e-a561-f230c31b5305");

        /// <summary>
        /// The product id of the SmartCheck device.
        /// </summary>
        public static readonly Guid SmartCheckProductId = SmartCheckHardwareGuid;

        /// <summary>
        /// The hardware GUID of the CmRailway device and of the other products, which is also
        /// the CmRailway product id.
        /// </summary>
        public static readonly Guid CmRailwayDeviceGuid = new Guid("ef5ae19d-4338-4af5-9971-d9b4366fe5d3");

        /// <summary>
        /// The GUID of the ProLink device.
        /// </summary>
        public static readonly Guid ProLinkGuid = new Guid("abab8c1d-c0ab-4677-9327-b86ae73ccf37");

        private static readonly Dictionary<SmartProductId, Guid> ProductIds = new Dictionary<SmartProductId, Guid>
        {
            { SmartProductId.ProductSmartCheck, SmartCheckProductId },
            { SmartProductId.ProductCmRailway, CmRailwayDeviceGuid },
            { SmartProductId.ProductProLinkMainProcessor, ProLinkGuid }
        };

        /// <summary>
        /// Gets the product id of a product; Guid.Empty for a product that has none.
        /// </summary>
        public static Guid GetProductIdGuidFromEnum(SmartProductId product)
        {
            return ProductIds.TryGetValue(product, out var guid) ? guid : Guid.Empty;
        }

        /// <summary>
        /// Gets the product of a product id; ProductUndefined for an unknown id.
        /// </summary>
        public static SmartProductId GetEnumFromProductIdGuid(Guid productId)
        {
            return ProductIds.Where(p => p.Value == productId).Select(p => p.Key).DefaultIfEmpty(SmartProductId.ProductUndefined).First();
        }
    }
}
