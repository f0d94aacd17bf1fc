/*
 * Copies the averages settings MainAlarm, NoHighestPeaks and PreAlarm field by field between the
 * business entity and the V20210506 service type. No nested translation is involved, so the only
 * failure this code can raise is a null input, which is wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAverages;
using Type = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.AveragesType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhAveragesTranslator : EntityMapperTranslator<NhEntity, Type>
    {
        protected override Type BusinessToService(IEntityTranslatorService service, NhEntity value)
        {
            try
            {
                // Values are assigned without conversion, so each property's type must stay
                // assignable from its counterpart on the other side.
                return new Type {MainAlarm = value.MainAlarm, NoHighestPeaks = value.NoHighestPeaks, PreAlarm = value.PreAlarm};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEntity)}", e);
            }
        }

        protected override NhEntity ServiceToBusiness(IEntityTranslatorService service, Type value)
        {
            try
            {
                // Reverse copy of the same three fields.
                return new NhEntity {MainAlarm = value.MainAlarm, NoHighestPeaks = value.NoHighestPeaks, PreAlarm = value.PreAlarm};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Type)}", e);
            }
        }
    }
}
