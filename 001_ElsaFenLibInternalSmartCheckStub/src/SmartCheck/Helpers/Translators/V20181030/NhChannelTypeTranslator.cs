using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// This helper translates objects of the type NhChannelType.
    /// </summary>
    public class NhChannelTypeTranslator
        : EntityMapperTranslator<NhChannelType,
                                 ChannelTypeType>
    {
        /// <summary>
        /// Converts a business class into the api class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The business object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
        {
            // The details are translated first, and later steps read ChannelTypeDetailsObject, so
            // a null details object fails the whole translation.
            try
            {
                var return001 = new ChannelTypeType()
                {
                    ChannelTypeDetails = service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject)
                };


                return001
                    .CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString();


                return001
                    .IsInput = value.IsInput;
                return001
                    .IsDigital = value.IsDigital;
                return001
                    .DefaultFilter =
                        value.FilterConfigGuid == null
                        ? null
                        : value.FilterConfigGuid.ToString();
                return001
                    .Name = value.Name;
                return001
                    .Permanent = value.IsPermanent;
                // ChannelUnit comes from the nested details object, not from the channel type, so
                // the service type flattens it to the top level.
                return001
                    .ChannelUnit =
                        value.ChannelTypeDetailsObject.ChannelUnitGuid == null
                        ? null
                        : value.ChannelTypeDetailsObject.ChannelUnitGuid.ToString();


                // A null ChannelGroup is sent as 0 with ChannelGroupSpecified false.
                return001
                    .ChannelGroup = value.ChannelGroup.GetValueOrDefault();
                return001
                    .ChannelGroupSpecified = value.ChannelGroup.HasValue;


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhChannelType)), e);
            }
        }

        /// <summary>
        /// Converts an api class into the business class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The api object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
        {
            // ChannelTypeDetailsObject has to exist before the ChannelUnitGuid assignment near the
            // end, so it is set in the initializer.
            try
            {
                var return001 = new NhChannelType()
                {
                    ChannelTypeDetailsObject = service.Translate<NhChannelTypeDetails>(value.ChannelTypeDetails)
                };


                ((NhCurrentUuidEntity) return001)
                    .CurrentUuid = new Guid(value.CurrentUuid);


                return001
                    .IsInput = value.IsInput;
                return001
                    .IsDigital = value.IsDigital;
                return001
                    .FilterConfigGuid =
                        value.DefaultFilter == null
                        ? default(Guid?)
                        : new Guid?(new Guid(value.DefaultFilter));
                return001
                    .Name = value.Name;
                return001
                    .IsPermanent = value.Permanent;
                return001
                    .ChannelGroup =
                        value.ChannelGroupSpecified
                        ? new UInt32?(value.ChannelGroup)
                        : default(UInt32?);
                // This writes into the details object created by the initializer; if the details
                // translation returns null, this step throws and the failure is reported as a
                // translation error.
                return001
                    .ChannelTypeDetailsObject.ChannelUnitGuid =
                        value.ChannelUnit == null
                        ? default(Guid?)
                        : new Guid?(new Guid(value.ChannelUnit));


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ChannelTypeType)), e);
            }
        }
    }
}
