/*
 * Translates the output current setting between NhOutputCurrent and OutputCurrentType by passing
 * its only property, Range, to the translator service. Each direction wraps any failure of that
 * nested translation in a CommunicationTranslatorException, with the original as the inner
 * exception.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            try
            {
                // Range goes to the service enum OutputCurrentRangeType through the translator
                // service. A value the service cannot map, or a null value object, ends in the
                // catch below.
                return new OutputCurrentType()
                {
                    Range = service.Translate<OutputCurrentRangeType>(value.Range)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhOutputCurrent)}",ex);
            }
        }

        /// <summary>
        /// The result uses the shared LibInternal.Basics.Enumerations.OutputCurrentRange, not the service enum
        /// of the same meaning.
        /// </summary>
        protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
        {
            try
            {
                return new NhOutputCurrent()
                {
                    Range = service.Translate<LibInternal.Basics.Enumerations.OutputCurrentRange>(value.Range)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, so a failure here can be told apart from one
                // in BusinessToService.
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(OutputCurrentType)}",ex);
            }
        }
    }
}
