/*
 * Copies filter details between the business entity and the XML type. The create comment is copied
 * as is, and the specification goes through the translator service, which picks the translator
 * registered for the specification types. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
  public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType>
  {
    protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
    {
      try
      {
        return new FilterDetailsXmlType()
        {
          CreateComment = value.CreateComment,
          Specification = service.Translate<SpecificationType>(value.Specification)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhFilterDetails)), ex);
      }
    }

    protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value)
    {
      try
      {
        return new NhFilterDetails()
        {
          CreateComment = value.CreateComment,
          Specification = service.Translate<NhSpecification>(value.Specification)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (FilterDetailsXmlType)), ex);
      }
    }
  }
}
