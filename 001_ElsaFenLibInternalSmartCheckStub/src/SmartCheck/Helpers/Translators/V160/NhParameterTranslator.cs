/*
 * Maps a template parameter between the business and V160 service types by copying Name and Value
 * directly in each direction. The translator service is not used.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
    {
        #region [Methods protected]
        /// <summary>
        /// Both members are assigned without conversion. The catch can only see failures from
        /// reading a null value or from the property accessors, and it rethrows them wrapped.
        /// </summary>
        protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
        {
            try
            {
                return new ParameterType()
                {
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhParameter)), ex);
            }
        }
        /// <summary>
        /// Same direct copy in the inbound direction, with errors wrapped under the service type's
        /// name.
        /// </summary>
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
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ParameterType)), ex);
            }
        }
        #endregion
    }
}
