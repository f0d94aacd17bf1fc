/*
 * Translates the output voltage setting between NhOutputVoltage and OutputVoltageType by handing
 * its single Range property to the translator service. Failures in either direction are rewrapped
 * as a CommunicationTranslatorException that names the source type and keeps the original as the
 * inner exception.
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

    public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
            try
            {
                // Range is converted to OutputVoltageRangeType by the service. An unmapped value,
                // or a null value object, is caught below.
                return new OutputVoltageType()
                {
                    Range = service.Translate<OutputVoltageRangeType>(value.Range)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhOutputVoltage)}",ex);
            }
        }

        /// <summary>
        /// The result uses the shared LibInternal.Basics.Enumerations.OutputVoltageRange, not the service enum.
        /// </summary>
        protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
        {
            try
            {
                return new NhOutputVoltage()
                {
                    Range = service.Translate<LibInternal.Basics.Enumerations.OutputVoltageRange>(value.Range)
                };
            }
            catch (Exception ex)
            {
                // The message names OutputVoltageType, which tells a reverse-direction failure
                // apart from a forward one.
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(OutputVoltageType)}",ex);
            }
        }
    }
}
