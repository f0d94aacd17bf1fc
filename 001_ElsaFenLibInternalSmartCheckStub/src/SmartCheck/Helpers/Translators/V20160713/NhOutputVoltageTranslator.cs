namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    ///     Custom Sta Translator for the Nh OutputVoltage.
    /// </summary>
    public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        /// <summary>
        ///     Translates a NhOutputVoltage to a OutputVoltageType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhOutputVoltage" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="OutputVoltageType" />.
        /// </returns>
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
            // The range enum is mapped by the translator service rather than cast, so a value with
            // no counterpart fails there and is rewrapped below.
            try
            {
                return new OutputVoltageType { Range = service.Translate<OutputVoltageRangeType>(value.Range) };
            }
            catch (Exception ex)
            {
                // Any mapping failure is rethrown with the original exception as the inner
                // exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(NhOutputVoltage)), ex);
            }
        }

        /// <summary>
        ///     Translates an OutputVoltageType to an NhOutputVoltage.
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="OutputVoltageType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhOutputVoltage" />.
        /// </returns>
        protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
        {
            // The service-side range is mapped back to the business enum OutputVoltageRange
            // through the translator service.
            try
            {
                return new NhOutputVoltage { Range = service.Translate<LibInternal.Basics.Enumerations.OutputVoltageRange>(value.Range) };
            }
            catch (Exception ex)
            {
                // Any mapping failure is rethrown with the original exception as the inner
                // exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(OutputVoltageType)), ex);
            }
        }
    }
}
