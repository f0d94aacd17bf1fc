namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    ///     Custom Sta Translator for the Nh RepetitionType.
    /// </summary>
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        /// <summary>
        ///     Translates a NhRepetition to a RepetitionType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhRepetition" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="RepetitionType" />.
        /// </returns>
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            // Item is copied unchanged. ItemElementName tells how Item is to be read, and its enum
            // is mapped through the translator service.
            try
            {
                return new RepetitionType
                           {
                               Item = value.Item,
                               ItemElementName = service.Translate<ItemChoiceType>(value.ItemElementName)
                           };
            }
            catch (Exception ex)
            {
                // Any failure in the choice mapping is rethrown with the original exception as the
                // inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(NhRepetition)), ex);
            }
        }

        /// <summary>
        ///     Translates a RepetitionType to a NhRepetition
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="RepetitionType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhRepetition" />.
        /// </returns>
        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
            // ItemElementName is mapped to RepetitionChoice. Item is kept as it is, so both sides
            // must agree on how each choice interprets it.
            try
            {
                return new NhRepetition
                           {
                               Item = value.Item,
                               ItemElementName = service.Translate<LibInternal.Basics.Enumerations.RepetitionChoice>(value.ItemElementName)
                           };
            }
            catch (Exception ex)
            {
                // Any failure in the choice mapping is rethrown with the original exception as the
                // inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(RepetitionType)), ex);
            }
        }
    }
}
