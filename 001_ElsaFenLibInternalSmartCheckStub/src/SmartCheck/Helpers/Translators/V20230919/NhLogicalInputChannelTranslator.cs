/*
 * Converts logical input channel records between the business NhLogicalInputChannel and the
 * service LogicalInputChannelType. Identity, audit and reference fields are GUIDs on the business
 * side and strings on the service side, nullable dates travel as a value plus a Specified flag,
 * and Active, Offset and Scale are copied as they are. Four references change name on the way:
 * ExternalSourceGuid, InputConfigGuid, LogicalInputChannelTypeGuid and UnitGuid map to
 * ExternalSource, InputConfig, LogicalInputChannelType1 and DisplayUnit. Errors in either
 * direction are wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    ///     Translator for NhLogicalInputChannel and LogicalInputChannelType.
    /// </summary>
    public class NhLogicalInputChannelTranslator :
        EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        /// <summary>
        ///     Translates a business domain object to a service object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">business object</param>
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service,
            NhLogicalInputChannel value)
        {
            try
            {
                // Each null optional GUID becomes a null string rather than an empty one, which
                // lets ServiceToBusiness restore it as null; missing dates are sent as the
                // DateTime default with their Specified flag false.
                return new LogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalSource = value.ExternalSourceGuid?.ToString(),
                    InputConfig = value.InputConfigGuid?.ToString(),
                    Name = value.Name,
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid?.ToString(),
                    DisplayUnit = value.UnitGuid?.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                // A null channel also ends up here, because reading its first property throws
                // inside the try.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhLogicalInputChannel)), ex);
            }
        }

        /// <summary>
        ///     Translates the service object into a business object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">service object</param>
        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service,
            LogicalInputChannelType value)
        {
            // On the way back every optional GUID string is null-checked before parsing, but
            // BaseUuid and CurrentUuid are parsed directly, so a null or
            // malformed value there fails the whole channel.
            try
            {
                // Name is the only field passed through OnTheFlyTranslator.CheckAndTranslate, and
                // only in this direction, so BusinessToService sends the stored name untouched.
                // The null checks and the date Specified flags mirror BusinessToService, so a
                // channel without a unit, input config or type reference comes back with those
                // GUIDs null.
                return new NhLogicalInputChannel
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (System.DateTime?)null,
                    ChangeUser =
                        value.ChangeUser != null ? (System.Guid?)new System.Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (System.DateTime?)null,
                    CreateUser =
                        value.CreateUser != null ? (System.Guid?)new System.Guid(value.CreateUser) : null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    ExternalSourceGuid =
                        value.ExternalSource != null ? new System.Guid(value.ExternalSource) : (System.Guid?)null,
                    InputConfigGuid =
                        value.InputConfig != null ? new System.Guid(value.InputConfig) : (System.Guid?)null,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid =
                        value.LogicalInputChannelType1 != null ? new System.Guid(value.LogicalInputChannelType1) : (System.Guid?)null,
                    UnitGuid = value.DisplayUnit == null ? (System.Guid?)null : new System.Guid(value.DisplayUnit),
                };
            }
            catch (System.Exception ex)
            {
                // Any malformed GUID string, required or optional, ends here with its
                // FormatException kept as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(LogicalInputChannelType)), ex);
            }
        }
    }
}
