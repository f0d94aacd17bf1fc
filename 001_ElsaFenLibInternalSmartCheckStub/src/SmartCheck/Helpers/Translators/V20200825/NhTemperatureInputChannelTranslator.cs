/*
 * Maps a temperature input channel between its business and SCv20200825 forms by returning a new
 * empty instance of the target type. The input value is never read, so no data crosses in either
 * direction, and there is no try block, so errors are not wrapped in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhTemperatureInputChannelTranslator :EntityMapperTranslator<NhTemperatureInputChannel, SCv20200825.TemperatureInputChannelType>
    {
        protected override SCv20200825.TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            return new SCv20200825.TemperatureInputChannelType();
        }

        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, SCv20200825.TemperatureInputChannelType value)
        {
            return new NhTemperatureInputChannel();
        }
    }
}
