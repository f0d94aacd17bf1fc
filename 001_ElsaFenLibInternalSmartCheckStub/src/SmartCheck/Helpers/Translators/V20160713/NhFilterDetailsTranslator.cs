namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    /// Implements the Entity Mapper translator for the NhFilterDetails entities.
    /// </summary>
    public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType>
    {
        /// <summary>
        /// Implementation of the business to service translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input business value instance.</param>
        /// <returns>Created service value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
        {
            // Specification is passed to its own translator without a null check, so how a null is
            // handled depends on that translator.
            try
            {
                // CreateComment is copied as it is, and a null comment stays null.
                return new FilterDetailsXmlType
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SpecificationType>(value.Specification)
                };
            }
            catch (Exception e)
            {
                // The wrap keeps the error inside the translator's exception type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterDetails)}", e);
            }
        }

        /// <summary>
        /// Implementation of the service to business translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input service value instance.</param>
        /// <returns>Created business value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value)
        {
            // This is the reverse of the outbound mapping, so the same field pair must stay in
            // step in both methods.
            try
            {
                return new NhFilterDetails
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhSpecification>(value.Specification)
                };
            }
            catch (Exception e)
            {
                // Names the service type for the inbound direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterDetailsXmlType)}", e);
            }
        }
    }
}
