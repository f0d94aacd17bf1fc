/*
 * Copies a parameter's Name and Value between the business entity and the service XML type by
 * direct assignment, building a new target object in each direction. A null source throws on its
 * first property read. That exception, like any other here, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
    {
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
                                    try
            {
                // Both properties are assigned without conversion, the same as in
                // ServiceToBusiness below, so whatever the source holds, null included, is
                // assigned to the target.
                return new ParameterType()
                {
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhParameter)), ex);
            }
        }
        protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
        {
                                    try
            {
                return new NhParameter()
                {
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ParameterType)), ex);
            }
        }
    }
}
