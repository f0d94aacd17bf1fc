/*
 * Maps a whole output configuration between the business entity and the V160 service type.
 * Identifiers travel as strings on the service side and as Guid or Guid? on the business side.
 * Nullable dates travel as a value plus a Specified flag. The nested details object is passed to
 * the translator service for conversion. Any failure in either direction, such as a malformed Guid
 * string, is rethrown as CommunicationTranslatorException with the original as InnerException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
    {
        #region [Methods protected]
        /// <summary>
        /// A null date becomes default(DateTime) with its Specified flag set to false, which is the
        /// XmlSerializer convention for leaving the element out. Optional Guid references become
        /// null strings, not empty ones, so ServiceToBusiness can turn them back into null.
        /// </summary>
        protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
            try
            {
                return new OutputConfigType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? new System.DateTime(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser != null ? value.ChangeUser.ToString() : null,
                    Channel = value.ChannelGuid != null ? value.ChannelGuid.ToString() : null,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid != null ? value.CharacteristicValueConfigGuid.ToString() : null,
                    CreateDate = value.CreateDate ?? new System.DateTime(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (System.Exception ex)
            {
                // Catches any exception from building the result, including one thrown by the
                // nested details translation, and keeps it as InnerException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputConfig)), ex);
            }
        }
        /// <summary>
        /// BaseUuid and CurrentUuid must hold parseable Guid strings; a null or malformed value
        /// makes the Guid constructor throw, and the catch below wraps that. Optional references
        /// map null back to null, but an empty string is not treated as absent and fails parsing.
        /// </summary>
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
        {
            // Unlike the outbound direction, Name is not copied as is but passed through
            // OnTheFlyTranslator.CheckAndTranslate. The details are requested from the service as
            // NhOutputConfigDetails.
            try
            {
                // Dates are read only when their Specified flag is set, so an omitted date comes
                // back as null, not as default(DateTime).
                return new NhOutputConfig()
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new System.DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new System.Guid?(new System.Guid(value.ChangeUser)) : null,
                    ChannelGuid = value.Channel != null ? new System.Guid?(new System.Guid(value.Channel)) : null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new System.Guid?(new System.Guid(value.CharacteristicValueConfig)) : null,
                    CreateDate = value.CreateDateSpecified ? new System.DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new System.Guid?(new System.Guid(value.CreateUser)) : null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    Name = Tools.EntityTranslator.Helpers.OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    OutputConfigDetailsObject = service.Translate<NhOutputConfigDetails>(value.OutputConfigDetails),
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputConfigType)), ex);
            }
        }
        #endregion
    }
}
