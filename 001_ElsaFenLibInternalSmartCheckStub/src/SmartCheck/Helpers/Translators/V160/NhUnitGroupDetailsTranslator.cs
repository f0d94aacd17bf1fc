/*
 * Converts unit group details between the business entity and the V160 service type. The default
 * unit reference is a Guid on the business side and a string on the service side. The origin is an
 * enumeration mapped through the translator service. Any failure in either direction, including a
 * Default string that does not parse, is rethrown as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails,  SmartCheckStub.SmartCheckV160.UnitGroupDetailsXmlType>
    {
        protected override SmartCheckStub.SmartCheckV160.UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            try
            {
                return new SmartCheckV160.UnitGroupDetailsXmlType()
                {
                    Default = value.Default.ToString(),
                    Origin = service.Translate<SmartCheckV160.UnitGroupDetailsXmlTypeOrigin>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitGroupDetails)), e);
            }
        }

        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.UnitGroupDetailsXmlType value)
        {
            try
            {
                return new NhUnitGroupDetails()
                {
                    Default = new Guid(value.Default),
                    Origin = service.Translate<Basics.Enumerations.UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV160.UnitGroupDetailsXmlType)), e);
            }
        }
    }
}
