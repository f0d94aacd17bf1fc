/*
 * Converts unit group details. The default unit's Guid travels as text in the service type. The
 * origin value is passed to the translator service, which maps it between the service origin type
 * and the UnitGroupOrigin enumeration. An exception in either direction is wrapped in a
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitGroupDetails;
using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitGroupDetailsXmlType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // Default is written as Guid text, so that new Guid in ServiceToBusiness can parse
                // it back.
                return new ServiceT
                {
                    Default = value.Default.ToString(),
                    Origin = service.Translate<SmartCheckV20200825.OriginType>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessT)}", e);
            }
        }

        protected override BusinessT ServiceToBusiness(IEntityTranslatorService service, ServiceT value)
        {
            try
            {
                // Default is required here: a null or malformed string makes new Guid throw, and
                // the catch below turns that into a translator exception.
                return new BusinessT
                {
                    Default = new Guid(value.Default),
                    Origin = service.Translate<Basics.Enumerations.UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
