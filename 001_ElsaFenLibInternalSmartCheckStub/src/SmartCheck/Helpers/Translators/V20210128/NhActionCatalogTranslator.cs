namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using System;

    /// <summary>
    /// The Nh action catalog translator.
    /// </summary>
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        /// <summary>
        /// Overrides the path from business to service.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Action catalog type service.</returns>
        protected override ActionCatalogType BusinessToService(
            IEntityTranslatorService service,
            NhActionCatalog value)
        {
            // Any failure, such as a null value, is wrapped in the translator exception so that
            // callers handle a single exception type.
            try
            {
                // The identifier travels as a string in the service contract. It is written with
                // the default Guid format, which has hyphens and no braces.
                return new ActionCatalogType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhActionCatalog)}",
                    ex);
            }
        }

        /// <summary>
        /// Overrides the path from service to business.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Action catalog business entity.</returns>        
        protected override NhActionCatalog ServiceToBusiness(
            IEntityTranslatorService service,
            ActionCatalogType value)
        {
            // Reading the identifier can fail on a null or badly formatted string. That failure is
            // reported as a translator exception, with the original failure kept as the inner
            // exception.
            try
            {
                // The Guid constructor accepts the common string layouts, so the service string
                // does not need to match the exact format written above.
                return new NhActionCatalog
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ActionCatalogType)}",
                    ex);
            }
        }
    }
}
