/*
 * Copies a named parameter's Name and Value between the business entity and the service contract
 * type in both directions, without converting either field.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
    {
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
            try
            {
                // A null value, for example, throws NullReferenceException on the first property
                // read; it is caught and rethrown wrapped in CommunicationTranslatorException.
                return new ParameterType { Name = value.Name, Value = value.Value };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhParameter)}", e);
            }
        }

        protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
        {
            try
            {
                // Values are assigned as they arrive, so a null Name or Value stays null.
                return new NhParameter { Name = value.Name, Value = value.Value };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ParameterType)}", e);
            }
        }
    }
}
