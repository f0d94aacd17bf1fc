/*
 * Translates input configuration details, a wrapper whose only mapped content is an Item that is
 * either a digital or an analog input configuration. Each direction tests the Item's runtime type,
 * digital first, and builds a new wrapper holding the counterpart translated by the translator
 * service. An Item of any other type, or a null Item, raises a "No choice" error, which the
 * surrounding catch rewraps as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhAnalogInputConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig;
using NhDigitalInputConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig;
using NhInputConfigDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputConfigDetails;
using ServiceInputConfigDetails = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.InputConfigDetailsXmlType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhInputConfigDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhInputConfigDetails, ServiceInputConfigDetails>
    {
        protected override ServiceInputConfigDetails BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            try
            {
                // Digital is tested before analog. An NhDigitalInputConfig Item gives a result
                // holding a DigitalInputConfigType, and an NhAnalogInputConfig Item gives an
                // AnalogInputConfigType.
                if (value.Item is NhDigitalInputConfig)
                {
                    return new ServiceInputConfigDetails()
                    {
                        Item = service.Translate<SmartCheckV160.DigitalInputConfigType>(value.Item),
                    };
                }
                else if (value.Item is NhAnalogInputConfig)
                {
                    return new ServiceInputConfigDetails()
                    {
                        Item = service.Translate<SmartCheckV160.AnalogInputConfigType>(value.Item),
                    };
                }
                else
                {
                    // A null Item lands here because is returns false for null. The thrown
                    // exception ends up as the inner exception of the one raised in the catch.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", ex);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, ServiceInputConfigDetails value)
        {
            try
            {
                // The inbound checks mirror the outbound ones. A service Item of
                // DigitalInputConfigType comes back as NhDigitalInputConfig, and
                // AnalogInputConfigType comes back as NhAnalogInputConfig.
                if (value.Item is SmartCheckV160.DigitalInputConfigType)
                {
                    return new NhInputConfigDetails()
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig>(value.Item),
                    };
                }
                else if (value.Item is SmartCheckV160.AnalogInputConfigType)
                {
                    return new NhInputConfigDetails()
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig>(value.Item),
                    };
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ServiceInputConfigDetails)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceInputConfigDetails)}", ex);
            }
        }
    }
}
