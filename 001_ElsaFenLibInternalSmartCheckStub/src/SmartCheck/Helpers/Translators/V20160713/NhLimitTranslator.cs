/*
 * Converts a limit between business and service form. Item is copied by plain assignment, and
 * ItemElementName is mapped through the translator service between the service ItemChoiceType3
 * enumeration and the business LimitChoice enumeration. Failures in either direction are rethrown
 * as CommunicationTranslatorException naming the source type.
 */
using System;
using NhBsEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using SmartCheckServ2016_07_13 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhLimitTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBsEntities.NhLimit, SmartCheckServ2016_07_13.LimitType>
    {
        /// <summary>
        /// Translates a business entity into a service entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override SmartCheckServ2016_07_13.LimitType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBsEntities.NhLimit value)
        {
            try
            {
                // Item needs no conversion between the two sides, so only the element name goes
                // through the service. It is passed without a null check, and a value the service
                // cannot map fails here and is wrapped below.
                SmartCheckServ2016_07_13.LimitType c = new SmartCheckServ2016_07_13.LimitType()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<SmartCheckServ2016_07_13.ItemChoiceType3>(value.ItemElementName)
                };

                return c;
            }
            catch (Exception ex)
            {
                // The inner exception holds the cause, such as a failed enum mapping.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBsEntities.NhLimit)), ex);
            }
        }

        /// <summary>
        /// Translates a service entity into a business entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override NhBsEntities.NhLimit ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckServ2016_07_13.LimitType value)
        {
            try
            {
                // Inbound, the element name is mapped back to LimitChoice, and Item is again
                // copied as is.
                NhBsEntities.NhLimit c = new NhBsEntities.NhLimit()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.LimitChoice>(value.ItemElementName)
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckServ2016_07_13.LimitType)), ex);
            }
        }
    }
}
