/*
 * Converts the current-input details between NhInputCurrent and InputCurrentType, whose only
 * mapped member is the measuring range. The range conversion is delegated to the
 * IEntityTranslatorService in both directions. This class only wraps the result and rethrows any
 * failure as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    
    
    public class NhInputCurrentTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputCurrentType>
    {
        
        /// <summary>
        /// Range is passed to service.Translate without a null check, so the translator registered
        /// for InputCurrentRangeType decides how an absent range is handled.
        /// </summary>
        protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputCurrentType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputCurrentType
                {
                    Range = service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputCurrentRangeType>(value.Range)
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent)), exception);
            }
        }
        
        /// <summary>
        /// Inbound direction: the service range type is translated into the InputCurrentRange
        /// enumeration used on the business side, again with no null check of its own.
        /// </summary>
        protected override global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputCurrentType value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent
                {
                    Range = service.Translate<global::ElsaFen.LibInternal.Basics.Enumerations.InputCurrentRange>(value.Range)
                };
            }
            catch (global::System.Exception exception)
            {
                // Keeps the original exception as the inner exception, so a failing nested range
                // translation stays visible to the caller.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputCurrentType)), exception);
            }
        }
    }
}
