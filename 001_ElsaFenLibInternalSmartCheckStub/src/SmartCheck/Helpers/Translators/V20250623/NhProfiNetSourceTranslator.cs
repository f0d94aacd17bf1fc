/*
 * Converts a PROFINET source between NhProfiNetSource and PROFINETType. Its only field, DataType,
 * is converted between ProfiNetData and PROFINETTypeDataType by the shared
 * IEntityTranslatorService, and any failure is rethrown as CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhProfiNetSourceTranslator : EntityMapperTranslator<NhProfiNetSource, PROFINETType>
    {
        protected override PROFINETType BusinessToService(IEntityTranslatorService service, NhProfiNetSource value)
        {
            try
            {
                // DataType is translated without a null check, so whatever value the source holds
                // is passed to service.Translate.
                return new PROFINETType
                {
                    DataType = service.Translate<PROFINETTypeDataType>(value.DataType),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProfiNetSource)}", ex);
            }
        }

        protected override NhProfiNetSource ServiceToBusiness(IEntityTranslatorService service, PROFINETType value)
        {
            try
            {
                // The reverse conversion maps the service's PROFINETTypeDataType back to
                // ProfiNetData through the same service.
                return new NhProfiNetSource
                {
                    DataType = service.Translate<ProfiNetData>(value.DataType),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(PROFINETType)}", ex);
            }
        }
    }
}
