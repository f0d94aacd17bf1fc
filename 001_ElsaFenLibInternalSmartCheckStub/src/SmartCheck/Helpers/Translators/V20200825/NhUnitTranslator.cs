/*
 * Converts a unit entity to the service unit type and back. Flags and the name are copied
 * directly, and identifiers move between Guid and string. The nested unit details are passed to
 * the translator service as UnitDetailsXmlType or NhUnitDetails, the same type pair that
 * NhUnitDetailsTranslator maps. Nullable dates are split into a value and a Specified flag on the
 * way out and joined again on the way in. Every failure is wrapped in a
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUnit;
using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhUnitTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // UnitGroup is optional, so a unit without a group sends null. A ChangeDate of
                // null sends ChangeDate = DateTime.MinValue with ChangeDateSpecified = false.
                return new ServiceT
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetails = service.Translate<SmartCheckV20200825.UnitDetailsXmlType>(value.UnitDetailsObject),
                    UnitGroup = value.UnitGroupGuid?.ToString(),
                };
            }
            catch (Exception e)
            {
                // The type named in the message shows which direction failed, and the inner
                // exception holds the cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessT)}", e);
            }
        }

        /// <summary>
        /// CurrentUuid must be a valid Guid string and UnitGroup null or a valid Guid string; any
        /// other value throws and is reported as a translator exception.
        /// </summary>
        protected override BusinessT ServiceToBusiness(IEntityTranslatorService service, ServiceT value)
        {
            try
            {
                // Only the Specified flags decide whether dates are kept. A service object that
                // has a date but a false flag loses that date here.
                return new BusinessT
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = value.UnitGroup != null ? new Guid(value.UnitGroup) : default(Guid?)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
