using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    ///     Translator for <see cref="NhInputConfigDetails" /> to its communication protocol equivalent
    ///     <see cref="InputConfigDetailsXmlType" />.
    /// </summary>
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType>
    {
        /// <summary>
        ///     Translates the given business entity to its corresponding communication equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The business entity to translate.</param>
        /// <returns>The translated communication entity.</returns>
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            // Only digital and analog input configs are supported; any other Item, including null,
            // causes an error.
            try
            {
                // The first matching type decides; a type that matched both checks would always be
                // treated as digital.
                if (value.Item is NhDigitalInputConfig)
                {
                    return new InputConfigDetailsXmlType { Item = service.Translate<DigitalInputConfigType>(value.Item) };
                }

                if (value.Item is NhAnalogInputConfig)
                {
                    return new InputConfigDetailsXmlType { Item = service.Translate<AnalogInputConfigType>(value.Item) };
                }

                // Thrown inside the try, so it reaches the caller wrapped as the inner exception
                // of a "Cannot translate" error.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
            }
            catch (Exception ex)
            {
                // Both unsupported variants and nested translation failures are reported through
                // this one exception type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", ex);
            }
        }

        /// <summary>
        ///     Translates the given communication entity to its corresponding business equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The communication entity to translate.</param>
        /// <returns>The translated business entity.</returns>
        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value)
        {
            // The accepted message variants must match those handled in BusinessToService for
            // round trips to work.
            try
            {
                // A null Item fails every check and ends in the error below.
                if (value.Item is DigitalInputConfigType)
                {
                    return new NhInputConfigDetails { Item = service.Translate<NhDigitalInputConfig>(value.Item) };
                }

                if (value.Item is AnalogInputConfigType)
                {
                    return new NhInputConfigDetails { Item = service.Translate<NhAnalogInputConfig>(value.Item) };
                }

                // Caught right away and rewrapped, so callers see it only as an inner exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                // Keeps the underlying cause as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", ex);
            }
        }
    }
}
