/*
 * Converts an input current setting between the business entity and the service type. Its single
 * member, Range, is converted by the translator service rather than copied, because the two sides
 * declare different range types. Any exception from that conversion, or from a null input, is
 * rethrown as a CommunicationTranslatorException that keeps the original as its inner exception.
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
    /// Translator for type ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent and 
    /// ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.InputCurrentType
    /// </summary> 
    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType>
    {
        /// <summary>
        /// Translator business to service entity
        /// </summary>
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value) 
        {
            try
            {
                return new InputCurrentType()
                {
                    Range = service.Translate<InputCurrentRangeType>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputCurrent)}", e);
            }
        }

        /// <summary>
        /// Translator service to business entity
        /// </summary>
        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value) 
        {
            try
            {
                return new NhInputCurrent()
                {
                    Range = service.Translate<InputCurrentRange>(value.Range),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputCurrentType)}", e);
            }
        }
    }
}
