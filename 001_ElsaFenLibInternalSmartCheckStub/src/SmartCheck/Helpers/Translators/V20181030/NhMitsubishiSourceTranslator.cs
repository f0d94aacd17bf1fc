/*
 * Converts the source of Mitsubishi register data in both directions. The register data type goes
 * through the translator service to the enum of the other side, and the start register is copied
 * unchanged. Any failure, such as a null input or a data type the service cannot map, is rethrown
 * as a CommunicationTranslatorException naming the type being translated from.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service, NhMitsubishiSource value)
        {
            try
            {
                // DataType is always translated, so a value the service cannot map makes the whole
                // source fail instead of being dropped.
                var instance = new MitsubishiSourceType
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
                    StartRegister = value.StartRegister,
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiSource)), ex);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                var instance = new NhMitsubishiSource
                {
                    DataType = service.Translate<Basics.Enumerations.MitsubishiRegisterData>(value.DataType),
                    StartRegister = value.StartRegister,
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiSourceType)), ex);
            }
        }
    }
}
