/*
 * Extends a value item with a list of further value items that are refreshed together with it. One
 * RefreshCoordinates call normalizes the main value and every attached value with the same range
 * and log settings.
 */
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Cursors
{
    public class ValueItemAdditional : ValueItem
    {
        public ValueItemAdditional()
        {
            AdditionalValues = new List<ValueItem>();
        }

        public List<ValueItem> AdditionalValues { get; }

        public override void RefreshCoordinates(Tripel minimumValues, Tripel maximumValues, Structs.Logarithm logarithm)
        {
            base.RefreshCoordinates(minimumValues, maximumValues, logarithm);

            foreach (var value in AdditionalValues)
            {
                value.RefreshCoordinates(minimumValues, maximumValues, logarithm);
            }
        }
    }
}
