namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    ///     Custom Sta Translator for the Nh Parameter.
    /// </summary>
    public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
    {
        /// <summary>
        ///     Translates a NhParameter to a ParameterType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhParameter" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="ParameterType" />.
        /// </returns>
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
            // Name and Value are copied as they are, with no conversion, so null values pass
            // through unchanged.
            try
            {
                return new ParameterType { Name = value.Name, Value = value.Value };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(NhParameter)), ex);
            }
        }

        /// <summary>
        ///     Translates a ParameterType to a NhParameter
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="ParameterType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhParameter" />.
        /// </returns>
        protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
        {
            // This is a direct copy back. Unlike other translators in this set, Name is not passed
            // through OnTheFlyTranslator.
            try
            {
                return new NhParameter { Name = value.Name, Value = value.Value };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(ParameterType)), ex);
            }
        }
    }
}
