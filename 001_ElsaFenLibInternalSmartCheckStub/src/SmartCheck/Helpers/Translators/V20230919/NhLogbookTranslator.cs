/*
 * Converts log book entries between the business NhLogbook and the service LogBookType. Nullable
 * dates become a value plus a Specified flag, nullable GUIDs become strings or null, and the
 * nullable integer Level becomes an unsigned number; ServiceToBusiness reverses each of these
 * steps. Any failure in either direction is rethrown as a CommunicationTranslatorException naming
 * the input type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    ///     Translator for NhLogbook and LogBookType.
    /// </summary>
    public class NhLogbookTranslator :
        EntityMapperTranslator<NhLogbook, LogBookType>
    {
        /// <summary>
        ///     Translates a business domain object to a service object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">business object</param>
        protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
        {
            try
            {
                // When a date is null the field gets the DateTime default and its Specified flag
                // is false, the pattern XmlSerializer uses to omit optional elements. A null Level
                // is sent as 0, and in the default unchecked context a negative level wraps, so -1
                // becomes 4294967295.
                return new LogBookType
                {
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = (uint)(value.Level ?? 0),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhLogbook)), ex);
            }
        }

        /// <summary>
        ///     Translates the service object into a business object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">service object</param>
        protected override NhLogbook ServiceToBusiness(IEntityTranslatorService service, LogBookType value)
        {
            try
            {
                // The Specified flags, not the date values, decide whether a date comes back, so a
                // default date with its flag false becomes null. A null CreateUser stays null, but
                // a malformed one throws FormatException and is wrapped below; Level is cast back,
                // so 4294967295 returns as -1.
                return new NhLogbook
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (System.DateTime?)null,
                    CreateUser = value.CreateUser != null ? (System.Guid?)new System.Guid(value.CreateUser) : null,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (System.DateTime?)null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    Level = (int)value.Level,
                    Message = value.Message,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(LogBookType)), ex);
            }
        }
    }
}
