/*
 * Translates a unit group entity to the service unit group type and back. The Active and ReadOnly
 * flags are copied directly, and identifiers are converted between Guid and string. The create and
 * change dates travel as a value plus a Specified flag. The nested group details go through the
 * translator service as UnitGroupDetailsXmlType or NhUnitGroupDetails. Any exception is wrapped in
 * a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUnitGroup;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitGroupType;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhUnitGroupTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // UnitType carries the unit type's Guid as text. CreateUser and ChangeUser become
                // null when unset. An unset date is sent as default(DateTime) with its Specified
                // flag false.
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
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<SmartCheckV20200825.UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                    UnitType = value.UnitTypeGuid.ToString(),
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
                // CurrentUuid and UnitType must hold Guid text, while the user fields may be null.
                // A date whose Specified flag is false comes back as null even if the date field
                // holds a value; for example, (DateTime.MinValue, false) yields null.
                return new BusinessT
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new Guid(value.UnitType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
