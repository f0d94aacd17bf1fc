/*
 * Serializable pair of a preferred unit id and an auto-scale flag; Clone returns a new instance
 * carrying both values.
 */
using System;

namespace ElsaFen.LibInternal.Tools.UnitConverter
{
    [Serializable]
    public class CustomProfileSettings
    {
        public Guid PreferredUnit { get; set; }

        public bool AutoScale { get; set; }

        public CustomProfileSettings Clone()
        {
            return new CustomProfileSettings { AutoScale = AutoScale, PreferredUnit = PreferredUnit };
        }
    }
}
