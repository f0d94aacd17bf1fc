/*
 * Converts the voltage-input details between NhInputVoltage and InputVoltageType, whose only
 * mapped member is the measuring range. Both directions hand the range to the
 * IEntityTranslatorService, so a translator for each range type must be registered there. Any
 * failure is rethrown as a CommunicationTranslatorException that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    
    
    public class NhInputVoltageTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputVoltageType>
    {
        
        /// <summary>
        /// Range goes to service.Translate as is, with no null guard, so the registered
        /// InputVoltageRangeType translator determines the outcome for a missing range.
        /// </summary>
        protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputVoltageType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputVoltageType
                {
                    Range = service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputVoltageRangeType>(value.Range)
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage)), exception);
            }
        }
        
        /// <summary>
        /// Reverse direction: the service range is turned into the InputVoltageRange enumeration
        /// kept by the business entity, with no null check in this method.
        /// </summary>
        protected override global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputVoltageType value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage
                {
                    Range = service.Translate<global::ElsaFen.LibInternal.Basics.Enumerations.InputVoltageRange>(value.Range)
                };
            }
            catch (global::System.Exception exception)
            {
                // Wraps the error, including one thrown by the nested range translation, and names
                // InputVoltageType as the type that could not be translated.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputVoltageType)), exception);
            }
        }
    }
}
