/*
 * Links NhTemperatureInputChannel to TemperatureInputChannelType without copying any field. Each
 * direction returns a new object that holds only the defaults of its type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTemperatureInputChannelTranslator : EntityMapperTranslator<NhTemperatureInputChannel, TemperatureInputChannelType>
    {
        /// <summary>
        /// The input is never read, so even a null value yields a new empty object and no
        /// exception.
        /// </summary>
        protected override TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            return new TemperatureInputChannelType
            {
                
            };
        }

        /// <summary>
        /// As in the other direction, nothing is taken from value, and there is no try/catch
        /// because nothing here reads input.
        /// </summary>
        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, TemperatureInputChannelType value)
        {
            return new NhTemperatureInputChannel
            {
                
            };
        }
    }
}
