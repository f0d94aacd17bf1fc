/*
 * Converts an input voltage setting between the business entity and the service type. Range is its
 * only member, and the translator service converts it between the two sides' range types instead
 * of assigning it directly. Every exception raised here is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator for type ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage and 
    /// ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.InputVoltageType
    /// </summary> 
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType>
    {
        /// <summary>
        /// Translator business to service entity
        /// </summary>
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value) 
        {
            try
            {
                return new InputVoltageType()
                {
                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputVoltage)}", e);
            }
        }

        /// <summary>
        /// Translator service to business entity
        /// </summary>
        protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value) 
        {
            try
            {
                return new NhInputVoltage()
                {
                    Range = service.Translate<InputVoltageRange>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputVoltageType)}", e);
            }
        }
    }
}
