/*
 * Converts logical input channel types between the business NhLogicalInputChannelType and the
 * service LogicalInputChannelTypeType. GUIDs become strings and back, nullable dates travel as a
 * value plus a Specified flag, and Active, Name and ReadOnly are copied as they are. Failures in
 * either direction are rethrown as a CommunicationTranslatorException naming the input type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    ///     Translator for NhLogicalInputChannelType and LogicalInputChannelTypeType.
    /// </summary>
    public class NhLogicalInputChannelTypeTranslator :
        EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        /// <summary>
        ///     Translates a business domain object to a service object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">business object</param>
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service,
            NhLogicalInputChannelType value)
        {
            try
            {
                // Missing change or create dates go out as the DateTime default with their
                // Specified flag false, and missing users go out as null strings rather than empty
                // ones.
                return new LogicalInputChannelTypeType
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
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (System.Exception ex)
            {
                // A null input reaches this handler too, from the first property read inside the
                // try.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhLogicalInputChannelType)), ex);
            }
        }

        /// <summary>
        ///     Translates the service object into a business object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">service object</param>
        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service,
            LogicalInputChannelTypeType value)
        {
            try
            {
                // BaseUuid and CurrentUuid are parsed without a null check, so a type missing
                // either one is rejected as a whole, while null ChangeUser and CreateUser strings
                // turn back into null GUIDs. Unlike the channel translator, Name is copied without
                // going through OnTheFlyTranslator.
                return new NhLogicalInputChannelType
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
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (System.Exception ex)
            {
                // The parse failure stays as the inner exception: an ArgumentNullException for a
                // missing required GUID, or a FormatException for a malformed one.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(LogicalInputChannelTypeType)), ex);
            }
        }
    }
}
