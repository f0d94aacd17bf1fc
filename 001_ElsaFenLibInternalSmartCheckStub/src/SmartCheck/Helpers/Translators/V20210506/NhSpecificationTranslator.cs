/*
 * Translates a device specification in both directions. DataRateIn is copied directly, while the
 * intended use and the type enumerations go through the shared translator service. The polymorphic
 * Item is handled by testing its runtime type and asking the service to translate it into the
 * matching counterpart: lowpass, highpass, bandpass or demodulator. An Item of any other type,
 * null included, is rejected. Every error is wrapped in a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhSpecificationTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhSpecification, SpecificationType>
    {
        #region Overrides of EntityMapperTranslator

        protected override SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
        {
            try
            {
                SpecificationType retVal = new SpecificationType
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<IntendedUseType>(value.IntendedUse),
                    Type = service.Translate<TypeType>(value.Type)
                };
                // Only one filter kind can be carried in Item, so the branch chosen by the runtime
                // type decides which target type the service is asked to produce.
                if (value.Item is NhSpecificationLowpass)
                {
                    retVal.Item = service.Translate<LowpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationHighpass)
                {
                    retVal.Item = service.Translate<HighpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationBandpass)
                {
                    retVal.Item = service.Translate<BandpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationDemodulator)
                {
                    retVal.Item = service.Translate<DemodulatorType>(value.Item);
                }
                else
                {
                    // A null or unrecognised Item ends up here. This exception is itself caught by
                    // the catch below, so callers see a "Cannot translate" exception whose inner
                    // exception carries this "No choice" message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
                        typeof(NhSpecification)));
                }

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhSpecification)), ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. The service-side Item is matched against the four generated
        /// choice types, and each match is translated into its business-entity class.
        /// </summary>
        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SpecificationType value)
        {
            try
            {
                NhSpecification retVal = new NhSpecification
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<Basics.Enumerations.Specification>(value.Type)
                };
                if (value.Item is LowpassType)
                {
                    retVal.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                }
                else if (value.Item is HighpassType)
                {
                    retVal.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                }
                else if (value.Item is BandpassType)
                {
                    retVal.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                }
                else if (value.Item is DemodulatorType)
                {
                    retVal.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                }
                else
                {
                    // As in the other direction, this throw is rewrapped by the surrounding catch.
                    // Any Item outside the four known types therefore fails the whole
                    // specification rather than being dropped.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
                        typeof(SpecificationType)));
                }

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(SpecificationType)), ex);
            }
        }

        #endregion
    }
}
