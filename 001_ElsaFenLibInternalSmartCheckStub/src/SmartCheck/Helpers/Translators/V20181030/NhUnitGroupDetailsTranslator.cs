/*
 * Maps unit group details between business and service form. The default unit reference is a Guid
 * on the business side and a string on the service side. The origin enumeration is mapped by the
 * translator service between UnitGroupOrigin and OriginType. Errors are wrapped in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            try
            {
                // Default goes out as the text from ToString, and ServiceToBusiness parses it back
                // with new Guid. Origin is not copied but translated into OriginType.
                return new UnitGroupDetailsXmlType()
                {
                    Default = value.Default.ToString(),

                    Origin = service.Translate<OriginType>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", e);
            }
        }

        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
        {
            try
            {
                // value.Default must be valid Guid text. Null or malformed text throws in new Guid
                // and is wrapped by the catch, so there is no fallback to an empty Guid.
                return new NhUnitGroupDetails()
                {
                    Default = new Guid(value.Default),

                    Origin = service.Translate<UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", e);
            }
        }
    }
}
