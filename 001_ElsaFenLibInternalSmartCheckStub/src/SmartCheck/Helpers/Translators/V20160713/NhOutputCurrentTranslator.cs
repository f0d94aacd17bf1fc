namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    ///     Custom Sta Translator for the Nh OutputCurrent.
    /// </summary>
    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        /// <summary>
        ///     Translates a NhOutputCurrent to a OutputCurrentType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhOutputCurrent" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="OutputCurrentType" />.
        /// </returns>
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            // The range enum is mapped by the translator service rather than cast, so a value with
            // no counterpart fails there and is rewrapped below.
            try
            {
                return new OutputCurrentType { Range = service.Translate<OutputCurrentRangeType>(value.Range) };
            }
            catch (Exception ex)
            {
                // Any mapping failure is rethrown with the original exception as the inner
                // exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(NhOutputCurrent)), ex);
            }
        }

        /// <summary>
        ///     Translates an OutputCurrentType to an NhOutputCurrent.
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="OutputCurrentType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhOutputCurrent" />.
        /// </returns>
        protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
        {
            // The service-side range is mapped back to the business enum OutputCurrentRange
            // through the translator service.
            try
            {
                return new NhOutputCurrent { Range = service.Translate<LibInternal.Basics.Enumerations.OutputCurrentRange>(value.Range) };
            }
            catch (Exception ex)
            {
                // Any mapping failure is rethrown with the original exception as the inner
                // exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(OutputCurrentType)), ex);
            }
        }
    }
}
