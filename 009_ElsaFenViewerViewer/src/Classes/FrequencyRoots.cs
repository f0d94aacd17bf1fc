using System.Collections.Generic;
using ElsaFen.LibInternal.Basics;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// The groups of frequency bands and bearings of a spectrum.
    /// </summary>
    public class FrequencyRoots
    {
        private readonly List<FrequencyBands> roots = new List<FrequencyBands>();

        public int Count => roots.Count;

        public FrequencyBands this[int index] => roots[index];

        public void Add(FrequencyBands root)
        {
            roots.Add(root);
        }

        public void Remove(FrequencyBands root)
        {
            roots.Remove(root);
        }

        public void SetTurningFrequency(double? frequency)
        {
            foreach (var root in roots)
            {
                root.SetTurningFrequency(frequency);
            }
        }

        /// <summary>
        /// A copy with every group copied, in order or in Hz units.
        /// </summary>
        public FrequencyRoots Clone(bool asOrders)
        {
            var clone = new FrequencyRoots();
            foreach (var root in roots)
            {
                clone.Add(root.Clone(asOrders));
            }

            return clone;
        }

        internal void PrepareVectors(Tripel normalizeFactors, Logarithm logarithm, Tripel minimum, double zValue)
        {
            foreach (var root in roots)
            {
                root.PrepareVectors(normalizeFactors, logarithm, minimum, zValue);
            }
        }

        /// <summary>
        /// Draws the visible bands of all groups in the data space of a coordinate system.
        /// </summary>
        public void Render(Vector3 dataTranslationVector, Vector3 dataScaleVector, bool applyBias)
        {
            foreach (var root in roots)
            {
                root.Render(dataTranslationVector, dataScaleVector, applyBias);
            }
        }
    }
}
