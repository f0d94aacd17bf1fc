namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    using System.Collections.Generic;
    using Basics.Generic;
    using Interfaces;

    /// <summary>
    /// A CompareObjectContent that hands pairs of INhIsIdentical objects to their own IsIdentical
    /// check.
    /// </summary>
    public class NhCompareObjectContent : CompareObjectContent
    {
        public NhCompareObjectContent()
        {
            // Turns on the external compare path, so IsExternalCompareType and CompareExternalType
            // are used.
            UseExternalCompare = true;
        }

        /// <summary>
        ///     This function checks if the object has all compared properties values
        /// </summary>
        /// <param name="object1">the given object to compare</param>
        /// <param name="compareProperties">the list of properties with desired values</param>
        /// <returns>true if the object has all desired properties set, false if not</returns>
        public bool CompareEntityByProperties(object object1, Dictionary<string, object> compareProperties)
        {
            // Every key must match its property's value. Keys that name no property are simply not
            // checked, so an empty dictionary gives true.
            foreach (var item in GetPropertyInfo(object1.GetType()))
            {
                foreach (var compareProperty in compareProperties)
                {
                    // Names are compared by exact, case-sensitive equality.
                    if (compareProperty.Key.Length == item.Name.Length && compareProperty.Key == item.Name)
                    {
                        if (Equals(item.GetValue(object1, null), compareProperty.Value) == false)
                        {
                            return false;
                        }
                    }

                    // check property with dot (for properties of linked entities)
                    var splittedProperty = compareProperty.Key.Split(new[] { '.' }, 2);
                    // A key like "Device.Name" is split only at the first dot, so "A.B.C" recurses
                    // with "B.C" on A's value.
                    if (splittedProperty.Length == 2 && splittedProperty[0] == item.Name)
                    {
                        var subCompareProperty = new Dictionary<string, object> { { splittedProperty[1], compareProperty.Value } };
                        if (item.GetValue(object1, null) != null)
                        {
                            // A failing dotted key returns false; a matching one lets the
                            // remaining keys be checked.
                            if (CompareEntityByProperties(item.GetValue(object1, null), subCompareProperty) == false)
                            {
                                return false;
                            }

                            continue;
                        }

                        // A null linked entity fails any dotted criterion.
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        ///     checks if the given objects are of the type of INhIsIdentical
        /// </summary>
        /// <param name="object1">first object</param>
        /// <param name="object2">second object</param>
        /// <returns>true if both objects are INhIsIdentical, false if not</returns>
        protected override bool IsExternalCompareType(object object1, object object2)
        {
            if (object1 == null)
            {
                return false;
            }

            if (object2 == null)
            {
                return false;
            }

            // Both objects must implement the interface; otherwise the base comparison is used.
            return object1 is INhIsIdentical && object2 is INhIsIdentical;
        }

        /// <summary>
        ///     compares both object using IsIdentical. If both are identical,
        ///     no differences are reported
        /// </summary>
        /// <param name="object1">first object</param>
        /// <param name="object2">second object</param>
        /// <param name="breadCrumb">the current location in the matrix</param>
        protected override void CompareExternalType(object object1, object object2, string breadCrumb)
        {
            var cuid1 = object1 as INhIsIdentical;
            var cuid2 = object2 as INhIsIdentical;

            if (cuid1 == null || cuid2 == null)
            {
                // Records a difference when either object does not implement INhIsIdentical.
                Differences.Add(string.Format("object1{0} != object2{0} ({1},{2})", breadCrumb, cuid1, cuid2));
                return;
            }

            // ElementsToIgnore is passed along so that the identity check skips the same elements
            // as the outer comparison.
            if (cuid1.IsIdentical(cuid2, ElementsToIgnore))
            {
                return;
            }

            Differences.Add(string.Format("object1{0} != object2{0} ({1},{2})", breadCrumb, cuid1, cuid2));
        }
    }
}
