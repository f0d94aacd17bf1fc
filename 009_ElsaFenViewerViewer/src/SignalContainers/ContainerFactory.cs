/*
 * Picks a signal container by comparing the generic argument against a fixed set of data types. It
 * returns a new container for the first match and throws when none matches.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
using System;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class ContainerFactory
    {
        #region Methods

        /// <summary>
        /// Matching is on exact type identity, so a concrete class that merely implements
        /// ITimeSignal, ISpectrum or ITrend is not matched and reaches the throw.
        /// </summary>
        public static SignalContainerBase CreateContainer<T>() where T : IBaseData
        {
            if (typeof(T) == typeof(BarSignal))
            {
                return new BarSignalContainer();
            }

            if (typeof(T) == typeof(ITimeSignal))
            {
                return new TimeSignalContainer();
            }

            if (typeof(T) == typeof(ISpectrum))
            {
                return new SpectrumContainer();
            }

            if (typeof(T) == typeof(ITrend))
            {
                return new TrendContainer();
            }

            if (typeof(T) == typeof(AlarmTrend))
            {
                return new AlarmTrendContainer();
            }

            // AdditionalChannel and CharValBase both share the trend container.
            if (typeof(T) == typeof(AdditionalChannel))
            {
                return new TrendContainer();
            }

            if (typeof(T) == typeof(CharValBase))
            {
                return new TrendContainer();
            }

            if (typeof(T) == typeof(Distribution))
            {
                return new DistributionContainer();
            }

            throw new Exception("Class " + typeof(T) + " not registered!");
        }

        #endregion
    }
}
