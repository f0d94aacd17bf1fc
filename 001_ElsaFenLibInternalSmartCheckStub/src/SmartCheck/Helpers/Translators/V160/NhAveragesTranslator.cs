/*
 * Converts alarm averages between the business entity and the SmartCheck V160 service type in both
 * directions, copying the pre-alarm, main-alarm and highest-peak count field by field. Each
 * direction builds a new object and reports any failure as a CommunicationTranslatorException
 * naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhAveragesTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAverages, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.AveragesType>
  {
    protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.AveragesType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAverages value)
    {
      try
      {
        // The alarm levels narrow from double to float here, so a round trip can change them: 0.1
        // becomes 0.1f and comes back as 0.100000001490116.
        return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.AveragesType()
        {
          MainAlarm = System.Convert.ToSingle(value.MainAlarm),
          NoHighestPeaks = value.NoHighestPeaks,
          PreAlarm = System.Convert.ToSingle(value.PreAlarm)
        };
      }
      catch (System.Exception ex)
      {
        // Any exception, including a null reference when value is null, is wrapped with the
        // original kept as InnerException.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAverages)), ex);
      }
    }

    protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAverages ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.AveragesType value)
    {
      try
      {
        // Widening float back to double is exact, so values that left through BusinessToService
        // come back with their float rounding rather than the original double.
        return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAverages()
        {
          MainAlarm = (double) value.MainAlarm,
          NoHighestPeaks = value.NoHighestPeaks,
          PreAlarm = (double) value.PreAlarm
        };
      }
      catch (System.Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.AveragesType)), ex);
      }
    }
  }
}
