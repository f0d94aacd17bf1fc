using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    /// <summary>
    ///     Some conversion tools for 'Product/DeviceType/..' Enum values
    /// </summary>
    public static class ProductToIntegerConverter
    {
        /// <summary>
        ///     Convert a array of 'Product' values to a integer representation. 'Or' the enum values.
        /// </summary>
        /// <param name="usableByDevice"></param>
        /// <returns></returns>
        public static int ConvertProductArrayToIntRepresentation(Product[] usableByDevice)
        {
            // Null or empty input yields 0.
            var result = 0;

            if (usableByDevice != null)
            {
                foreach (var p in usableByDevice)
                {
                    // Values are OR-ed together, so duplicates have no effect. For example, 1 and
                    // 4 give 5.
                    result |= (int) p;
                }
            }

            return result;
        }

        /// <summary>
        ///     Convert a 'Or' value to its single values
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Product[] ConvertIntRepresentaionToProductArray(int value)
        {
            // Zero and negative values return null instead of an empty array; callers must handle
            // null.
            if (value <= 0) return null;
            var ret = new List<Product>();

            foreach (var v in Enum.GetValues(typeof (Product)))
            {
                // NotDefined is skipped because a zero-valued member would match every input.
                if (((Product) v).Equals(Product.NotDefined)) continue;
                // A member is added only when all of its bits are set. For example, 5 yields the
                // members 1 and 4, plus any member whose value is exactly 5.
                if ((value & (int) v) == (int) v)
                    ret.Add((Product) v);
            }

            return ret.ToArray();
        }

        /// <summary>
        ///     Check if all devices in 'value' are also in 'products'
        /// </summary>
        /// <param name="value"></param>
        /// <param name="products"></param>
        /// <returns></returns>
        public static bool IsIntRepresentaionInProductArray(int value, Product[] products)
        {
            // An empty or null list of allowed products never matches.
            if (products == null || products.Length == 0) return false;
            var devices = ConvertIntRepresentaionToProductArray(value);
            // A value with no matching products returns false, not a vacuous true.
            if (devices == null || devices.Length == 0) return false;

            var deviceList  = devices.ToList();
            var productList = products.ToList();
            var ret         = true;

            // All decoded products must be contained in the list; a single missing one makes the
            // result false.
            deviceList.ForEach(x => { ret &= productList.Contains(x); });

            return ret;
        }

        /// <summary>
        ///     Convert a 'Product' name string to a Product value
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Product ConvertStringToProduct(string name)
        {
            // Null and empty names map to NotDefined, the same result as an unknown name.
            if (string.IsNullOrEmpty(name)) return Product.NotDefined;

            foreach (var f in Enum.GetValues(typeof (Product)))
            {
                var productName = Enum.GetName(typeof (Product), f);
                if (productName == null) continue;
                // Names are compared case-insensitively, so "abc" and "ABC" give the same member.
                if (name.Equals(productName, StringComparison.InvariantCultureIgnoreCase))
                    return (Product) f;
            }

            return Product.NotDefined;
        }
    
        /// <summary>
        ///     The product of a device product id (see ProductGuids); NotDefined for an unknown id.
        /// </summary>
        public static Product GetProductOfProductId(Guid productId)
        {
            if (productId == ProductGuids.SmartCheckProductId) return Product.SmartCheck;
            if (productId == ProductGuids.CmRailwayDeviceGuid) return Product.SmartRail;
            if (productId == ProductGuids.ProLinkGuid) return Product.ProLink;
            return Product.NotDefined;
        }

        /// <summary>
        ///     The products of device product ids as one bit-flag value; null for no ids.
        /// </summary>
        public static int? ConvertProductIdsToIntRepresentation(Guid[] productIds)
        {
            if (productIds == null) return null;
            return ConvertProductArrayToIntRepresentation(productIds.Select(GetProductOfProductId).Where(p => p != Product.NotDefined).ToArray());
        }
    }
}
