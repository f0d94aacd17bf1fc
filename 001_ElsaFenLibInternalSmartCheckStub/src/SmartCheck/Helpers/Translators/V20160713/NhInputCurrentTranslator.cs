/*
 * Converts an input current setting between business and service form. Its only member, the
 * measuring range, is an enumeration that the translator service turns into the enumeration of the
 * other side. Any failure, including a range the service cannot map, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType>
    {
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value)
        {
            try
            {
                // Range is not null-checked here. The service decides what happens with a missing
                // or unmapped range, and any exception it raises is wrapped below.
                return new InputCurrentType
                {
                    Range = service.Translate<InputCurrentRangeType>(value.Range)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputCurrent)), e);
            }
        }

        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value)
        {
            try
            {
                return new NhInputCurrent
                {
                    Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputCurrentType)), e);
            }
        }
    }    
}
