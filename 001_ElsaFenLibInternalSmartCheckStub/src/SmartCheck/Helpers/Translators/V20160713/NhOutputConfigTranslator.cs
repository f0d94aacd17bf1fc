namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;
    using LibInternal.Tools.EntityTranslator.Helpers;

    /// <summary>
    ///     Custom Sta Translator for the Nh OutputConfig.
    /// </summary>
    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
    {
        /// <summary>
        ///     Translates a NhOutputConfig to a OutputConfigType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhOutputConfig" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="OutputConfigType" />.
        /// </returns>
        protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
            // A null ChangeDate or CreateDate is sent as default(DateTime) with its Specified flag
            // false, so the receiver can tell "absent" apart from a real value. ServiceToBusiness
            // reads the flag to restore the null.
            try
            {
                // ChannelGuid is nullable here and becomes a null string. ServiceToBusiness
                // turns a null Channel back into a null ChannelGuid, so a null channel
                // round-trips.
                return new OutputConfigType
                           {
                               Active = value.Active,
                               BaseUuid = value.BaseUuid.ToString(),
                               ChangeDate = value.ChangeDate ?? default(DateTime),
                               ChangeDateSpecified = value.ChangeDate != null,
                               ChangeUser = value.ChangeUser != null ? value.ChangeUser.ToString() : null,
                               Channel = value.ChannelGuid != null ? value.ChannelGuid.ToString() : null,
                               CharacteristicValueConfig = value.CharacteristicValueConfigGuid != null ? value.CharacteristicValueConfigGuid.ToString() : null,
                               CreateDate = value.CreateDate ?? default(DateTime),
                               CreateDateSpecified = value.CreateDate != null,
                               CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,
                               CurrentUuid = value.CurrentUuid.ToString(),
                               Name = value.Name,
                               OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
                               ReadOnly = value.ReadOnly
                           };
            }
            catch (Exception ex)
            {
                // Any failure, including one from the nested OutputConfigDetails translation, is
                // rewrapped with the original exception as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(NhOutputConfig)), ex);
            }
        }

        /// <summary>
        ///     Translates an OutputConfigType to an NhOutputConfig.
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="OutputConfigType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhOutputConfig" />.
        /// </returns>
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
        {
            // Every string Guid below must be in a format that Guid(string) accepts. A malformed
            // value throws FormatException, and the catch turns it into a translation error.
            try
            {
                // BaseUuid and CurrentUuid are parsed without a null check, so a null in
                // either of them throws. ChangeUser, CreateUser, Channel and CharacteristicValueConfig become
                // null Guids when they are absent.
                return new NhOutputConfig
                           {
                               Active = value.Active,
                               BaseUuid = new Guid(value.BaseUuid),
                               ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                               ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                               ChannelGuid = value.Channel != null ? new Guid(value.Channel) : (Guid?)null,
                               CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) : (Guid?)null,
                               CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                               CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                               CurrentUuid = new Guid(value.CurrentUuid),
                               Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                               OutputConfigDetailsObject = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails>(value.OutputConfigDetails),
                               ReadOnly = value.ReadOnly
                           };
            }
            catch (Exception ex)
            {
                // Parse failures from Guid(string) and failures from the nested translator both
                // surface here as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(OutputConfigType)),
                    ex);
            }
        }
    }
}
