/*
 * Tree node model whose Tag may hold a single frequency band or a whole band group. For those tags
 * the checked state is read from and written to the tagged object instead of the node's own stored
 * value.
 */
using System;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class FrequencyBandsModel : TreeModelBase<FrequencyBandsModel>
    {
        #region Properties

        public Guid? SpectrumGuid { get; set; }

        #endregion

        /// <summary>
        /// Looks only at direct children, not deeper levels; a child with a null SpectrumGuid never
        /// matches.
        /// </summary>
        public bool ContainsSpectrum(Guid spectrum)
        {
            var isIncluded = false;
            foreach (var bandsModel in Children)
            {
                isIncluded = bandsModel.SpectrumGuid == spectrum;

                if (isIncluded)
                {
                    break;
                }
            }

            return isIncluded;
        }

        protected override void CheckData(bool value)
        {
            var frequencyBand = Tag as FrequencyBandBase;

            if (frequencyBand != null)
            {
                frequencyBand.RenderInSpectrum = value;
                frequencyBand.Checked = value;
                return;
            }

            base.CheckData(value);
        }

        /// <summary>
        /// A group reports null when some but not all of its bands are visible.
        /// </summary>
        protected override bool? IsChecked()
        {
            var band = Tag as FrequencyBandBase;
            if (band != null)
            {
                return band.Checked;
            }

            var bands = Tag as FrequencyBands;
            if (bands != null)
            {
                return bands.Checked;
            }

            return base.IsChecked();
        }
    }
}
