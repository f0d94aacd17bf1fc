/*
 * Translates a device specification between the business NhSpecification and the service
 * SpecificationType. DataRateIn is copied directly. IntendedUse and Type are delegated to the
 * translator service, and the polymorphic Item is dispatched on its runtime type to one of four
 * lowpass, highpass, bandpass or demodulator targets. If Item is null or of any other class, a "No
 * choice for translator" exception is thrown inside the try. The outer catch then wraps it again,
 * so callers see that message only as the inner exception of a "Cannot translate" error.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSpecification"/>
    /// </summary>
    public class NhSpecificationTranslator :
        EntityMapperTranslator<NhSpecification, SpecificationType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override SpecificationType BusinessToService(
            IEntityTranslatorService service,
            NhSpecification value)
        {
            try
            {
                // Scalar and nested members are set in the initializer. Item is assigned
                // afterwards, because its target type depends on the runtime class of the business
                // item. Type is translated to TypeType by the service.
                var serviceValue = new SpecificationType()
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<IntendedUseType>(value.IntendedUse),
                    Type = service.Translate<TypeType>(value.Type),
                };

                // An is test is false for null, so a null Item falls through to the final else.
                // Each branch asks the service for the matching service type; for example, an
                // NhSpecificationHighpass item yields a HighpassType.
                if (value.Item is NhSpecificationLowpass)
                {
                    serviceValue.Item = service.Translate<LowpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationHighpass)
                {
                    serviceValue.Item = service.Translate<HighpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationBandpass)
                {
                    serviceValue.Item = service.Translate<BandpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationDemodulator)
                {
                    serviceValue.Item = service.Translate<DemodulatorType>(value.Item);
                }
                else
                {
                    // This is reached when Item is null or not one of the four supported classes.
                    // Because it is thrown inside the try, the catch below wraps it.
                    throw new CommunicationTranslatorException(
                        string.Format(
                            "No choice for translator: {0}",
                            typeof(NhSpecification)));
                }
                // The value is returned only after the nested translations succeeded and Item was
                // set.
                return serviceValue;
            }
            catch (Exception e)
            {
                // This catch also receives the "No choice" exception and any failure from a nested
                // translator. As a result, the outermost message from this direction always names
                // NhSpecification.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhSpecification)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSpecification ServiceToBusiness(
            IEntityTranslatorService service,
            SpecificationType value)
        {
            try
            {
                // In the reverse direction, Type is translated to
                // Basics.Enumerations.Specification and IntendedUse back to the business entity.
                var businessValue = new NhSpecification()
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<Basics.Enumerations.Specification>(value.Type),
                };

                // This mirrors the forward dispatch, using the runtime class of the service item.
                // A null Item again falls through to the else.
                if (value.Item is LowpassType)
                {
                    businessValue.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                }
                else if (value.Item is HighpassType)
                {
                    businessValue.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                }
                else if (value.Item is BandpassType)
                {
                    businessValue.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                }
                else if (value.Item is DemodulatorType)
                {
                    businessValue.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                }
                else
                {
                    // This is reached when the service Item is null or not one of LowpassType,
                    // HighpassType, BandpassType or DemodulatorType. It is then wrapped by the
                    // catch below.
                    throw new CommunicationTranslatorException(
                        string.Format(
                            "No choice for translator: {0}",
                            typeof(SpecificationType)));
                }
                // The value is returned only after every nested translation succeeded.
                return businessValue;
            }
            catch (Exception e)
            {
                // This wraps both nested failures and the "No choice" exception under a message
                // naming SpecificationType.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(SpecificationType)), e);
            }
        }
    }
}
