/*
 * Pairs NhDigitalInputChannel with DigitalInputChannelType for the entity translator. Both
 * directions return a newly constructed default instance of the target type and read nothing from
 * value, so no channel data crosses and a null input does not throw.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.DigitalInputChannelType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhDigitalInputChannelTranslator : EntityMapperTranslator
  {
    protected override DigitalInputChannelType BusinessToService(
      IEntityTranslatorService service,
      NhDigitalInputChannel value)
    {
      return new DigitalInputChannelType();
    }

    protected override NhDigitalInputChannel ServiceToBusiness(
      IEntityTranslatorService service,
      DigitalInputChannelType value)
    {
      // As in the outbound direction, the result carries only the defaults of
      // NhDigitalInputChannel.
      return new NhDigitalInputChannel();
    }
  }
}
