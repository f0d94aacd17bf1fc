/*
 * Carries an info item array together with an index into it and a setup.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using System;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class InfoItemChange : BasePluginChange
    {
        /// <summary>
        /// The checks run before anything is stored. An index below -1 or a null array throws, so
        /// -1 is the only negative index accepted. Setup is not checked, and the array is kept by
        /// reference.
        /// </summary>
        public InfoItemChange(InfoItem[] items, int index, Setup setup)
        {
            if (index < -1)
                throw new ArgumentOutOfRangeException(nameof(index), "The index of the item must be -1 or >=0!");
            InfoItems = items ?? throw new ArgumentNullException(nameof(items));
            Index = index;
            Setup = setup;
        }

        public InfoItem[] InfoItems { get; }

        public int Index { get; }

        public Setup Setup { get; }
    }
}
