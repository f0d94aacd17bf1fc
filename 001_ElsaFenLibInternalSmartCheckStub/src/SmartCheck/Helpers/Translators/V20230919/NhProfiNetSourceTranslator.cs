/*
 * Translates a PROFINET data source between the business entity and the V20230919 service type.
 * Its one member, DataType, is an enumeration handed to the translator service in each direction.
 * Failures are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhProfiNetSourceTranslator :
        EntityMapperTranslator<NhProfiNetSource, PROFINETType>
    {
        protected override PROFINETType BusinessToService(IEntityTranslatorService service, NhProfiNetSource value)
        {
            try
            {
                return new PROFINETType
                {
                    DataType = service.Translate<PROFINETTypeDataType>(value.DataType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProfiNetSource)}", e);
            }
        }

        protected override NhProfiNetSource ServiceToBusiness(IEntityTranslatorService service, PROFINETType value)
        {
            try
            {
                return new NhProfiNetSource
                {
                    DataType = service.Translate<Basics.Enumerations.ProfiNetData>(value.DataType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(PROFINETType)}", e);
            }
        }
    }
}
