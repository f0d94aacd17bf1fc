/*
 * Converts unit groups between NhUnitGroup and the service UnitGroupType, in both directions.
 * Nullable create and change dates become a DateTime plus a Specified flag on the service side and
 * are restored from that flag. Optional users travel as null strings. The group details object
 * goes through the main translator service. Any failure is wrapped in a
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for an unit group.
    /// </summary>
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, SCT.UnitGroupType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer vom Business-Entitätstyp in den Webservice-Typen
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            // Failures here, including those from the nested details translation, are rethrown as
            // CommunicationTranslatorException carrying the original error.
            try
            {
                // Example: when CreateDate is null, the service gets DateTime.MinValue with
                // CreateDateSpecified set to false. When CreateUser is null, the ?. operator
                // yields a null string. UnitTypeGuid goes out as the UnitType string, and Active
                // and ReadOnly are copied as they are.
                return new SCT.UnitGroupType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<SCT.UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                    UnitType = value.UnitTypeGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                // The message names NhUnitGroup, the input type of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitGroup)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer vom Webservice-Typen in den Business-Entitätstyp
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, SCT.UnitGroupType value)
        {
            // A null or malformed CurrentUuid or UnitType, or a malformed user string, fails the
            // whole unit group through the wrap below.
            try
            {
                // Each Specified flag decides whether its date is kept or becomes null. For
                // example, CreateDateSpecified set to false yields a null CreateDate even when a
                // date was sent. Null user strings become null Guid? values, while CurrentUuid and
                // UnitType are required.
                return new NhUnitGroup
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null as Guid?,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null as Guid?,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new Guid(value.UnitType)
                };
            }
            catch (Exception ex)
            {
                // The message names UnitGroupType, the input type of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.UnitGroupType)), ex);
            }
        }
    }
}
