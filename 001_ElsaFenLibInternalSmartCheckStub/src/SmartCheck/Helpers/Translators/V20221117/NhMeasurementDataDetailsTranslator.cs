/*
 * Translates the top level of a measurement's detail data, which holds an XML file version string
 * and a single signal. The version is copied. The signal is delegated to the service under the
 * signal types that the signal translator in this set maps, so an error raised below it comes out
 * here wrapped once more in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
  {
    protected override MeasurementDataDetailsXmlType BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementDataDetails value)
    {
      try
      {
        return new MeasurementDataDetailsXmlType()
        {
          FileVersionXml = value.FileVersionXml,
          Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementDataDetails)), ex);
      }
    }

    protected override NhMeasurementDataDetails ServiceToBusiness(
      IEntityTranslatorService service,
      MeasurementDataDetailsXmlType value)
    {
      try
      {
        return new NhMeasurementDataDetails()
        {
          FileVersionXml = value.FileVersionXml,
          Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasurementDataDetailsXmlType)), ex);
      }
    }
  }
}
