/*
 * Converts a channel type between the business entity and the service type. The nested details
 * object goes through the translator service first, and then the scalar fields are copied across.
 * GUIDs are written as strings and parsed back. Optional values travel either as null strings or
 * as a value plus a Specified flag. The channel unit sits on the details object on the business
 * side but on the channel type itself on the service side, so each direction moves it between
 * those levels.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, ChannelTypeType>
    {
        #region protected methods

        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
        {
            try
            {
                var ct = new ChannelTypeType
                {
                    ChannelTypeDetails = service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),

                };
                ct.CurrentUuid = value.CurrentUuid.ToString();
                ct.IsInput = value.IsInput;
                ct.IsDigital= value.IsDigital;
                ct.DefaultFilter = value.FilterConfigGuid?.ToString();
                ct.Name = value.Name;
                ct.Permanent = value.IsPermanent;
                // This reads through the details object, so a null ChannelTypeDetailsObject makes
                // it throw, and the catch wraps that exception.
                ct.ChannelUnit = value.ChannelTypeDetailsObject.ChannelUnitGuid?.ToString();
                ct.ChannelGroup = value.ChannelGroup.GetValueOrDefault();
                // Example: a null ChannelGroup gives ChannelGroup 0 with ChannelGroupSpecified
                // false, while 5 gives 5 and true. Only the flag tells an absent group apart from
                // zero.
                ct.ChannelGroupSpecified = value.ChannelGroup.HasValue;

                return ct;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelType)}", e);
            }
        }
        protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
        {
            try
            {
                var ct = new NhChannelType
                {
                   ChannelTypeDetailsObject = service.Translate<NhChannelTypeDetails>(value.ChannelTypeDetails),

                };

                // new Guid throws on a null or malformed string, and the catch turns that into a
                // translator exception.
                ct.CurrentUuid = new Guid(value.CurrentUuid);
                ct.IsInput = value.IsInput;
                ct.IsDigital= value.IsDigital;
                ct.FilterConfigGuid = value.DefaultFilter != null ? new Guid(value.DefaultFilter) : (Guid?)null;
                ct.Name = value.Name;
                ct.IsPermanent = value.Permanent;
                ct.ChannelGroup = value.ChannelGroupSpecified ? value.ChannelGroup : (uint?)null;
                // This must come after the initializer because it writes into the details object
                // created there. The details translator fills only Product and Item.
                ct.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit != null ? new Guid(value.ChannelUnit) : (Guid?)null;

                return ct;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeType)}", e);
            }
        }

        #endregion protected methods
    }
}
