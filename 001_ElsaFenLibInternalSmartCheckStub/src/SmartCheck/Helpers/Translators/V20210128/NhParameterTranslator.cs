/*
 * Copies a template parameter's Name and Value between business and V20210128 service forms, field
 * for field, with no conversion or nested translation. Both directions use the same
 * wrap-on-failure pattern, turning any exception into a CommunicationTranslatorException naming
 * the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
    {
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
            try
            {
                // Name and Value are assigned directly, so null members pass through unchanged. A
                // null input object makes the first property read throw NullReferenceException,
                // which the catch reports as a translation failure.
                return new ParameterType
                {
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhParameter)), e);
            }
        }
        protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
        {
            try
            {
                return new NhParameter
                {
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ParameterType)), e);
            }
        }
    }
}
