/*
 * Holds one bearing's XML-serialized description (identity, name, manufacturer, four
 * characteristic frequencies and a comment) and defines its equality by CurrentUuid alone. The
 * instance Equals/GetHashCode overrides and the static Equals all go through
 * VhfBearingInfoEqualityComparer. Two objects with the same CurrentUuid but different names or
 * frequencies therefore count as equal and hash alike. Each instance creates its comparer lazily,
 * while the static overload builds a fresh one per call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo
{
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    public class VhfBearingInfo
    {
        /// <summary>
        /// Every serialized element carries an explicit Order, which XmlSerializer requires once
        /// any member has one; a new property needs the next number.
        /// </summary>
        [XmlElement(Order = 0)]
        public Guid CurrentUuid { get; set; }

        [XmlElement(Order = 1)]
        public string Name { get; set; }

        [XmlElement(Order = 2)]
        public string Manufacturer { get; set; }

        [XmlElement(Order = 3)]
        public float InnerRaceFrequency { get; set; }

        [XmlElement(Order = 4)]
        public float OuterRaceFrequency { get; set; }

        [XmlElement(Order = 5)]
        public float BallSpinFrequency { get; set; }

        [XmlElement(Order = 6)]
        public float FundamentalTrainFrequency { get; set; }

        [XmlElement(Order = 7)]
        public string Comment { get; set; }

        public static bool Equals(object objA, object objB)
        {
            VhfBearingInfo a = objA as VhfBearingInfo;
            VhfBearingInfo b = objB as VhfBearingInfo;

            // Falls back when either argument is null or not a VhfBearingInfo: two nulls give
            // true, otherwise objA's own Equals decides.
            if (a == null || b == null)
            {
                return Object.Equals(objA, objB);
            }

            VhfBearingInfoEqualityComparer comparer = new VhfBearingInfoEqualityComparer();
            return comparer.Equals(a, b);
        }

        public override Int32 GetHashCode()
        {
            this.CreateComparerIfNeeded();
            return comparer.GetHashCode(this);
        }

        /// <summary>
        /// Created on first use by CreateComparerIfNeeded; its type is marked Serializable, so this
        /// field does not stop binary serialization of the bearing.
        /// </summary>
        VhfBearingInfoEqualityComparer comparer;

        public override bool Equals(object obj)
        {
            VhfBearingInfo vhfBearingInfo = obj as VhfBearingInfo;

            if (vhfBearingInfo == null)
            {
                return base.Equals(obj);
            }
            return this.InnerEquals(this, vhfBearingInfo);
        }

        private bool InnerEquals(VhfBearingInfo x, VhfBearingInfo y)
        {
            this.CreateComparerIfNeeded();
            return comparer.Equals(x, y);
        }

        private void CreateComparerIfNeeded()
        {
            if (comparer == null)
            {
                comparer = new VhfBearingInfoEqualityComparer();
            }
        }
    }

    [Serializable]
    public class VhfBearingInfoEqualityComparer : IEqualityComparer<VhfBearingInfo>
    {
        public bool Equals(VhfBearingInfo x, VhfBearingInfo y)
        {
            if (x == null || y == null)
            {
                // Null equals only null.
                return (x == null) && (y == null);
            }
            if ((Object)x == (Object)y)
                return true;

            // Identity is the UUID alone, so instances left at the default Guid.Empty all compare
            // equal.
            return x.CurrentUuid.Equals(y.CurrentUuid);
        }

        public int GetHashCode(VhfBearingInfo obj)
        {
            return obj != null ? obj.CurrentUuid.GetHashCode() : 0;
        }
    }
}
