/*
 * Converts external-source details between the business entity NhExternalSourceDetails and the
 * service contract ExternalSourceDetailsXmlType, with one method for each direction. Register and
 * value limits are copied as they are. Optional values are nullables on the business side and a
 * value plus a Specified flag on the service side. The polymorphic Item is matched against three
 * source kinds, Mitsubishi, OPC UA and PROFINET, and each is passed to service.Translate for its
 * matching type. Any failure, nested ones included, is rethrown as
 * CommunicationTranslatorException naming the input type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
    {
        protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
        {
            try
            {
                // A null PollingInterval goes out as 0.0 with its Specified flag false, and a null
                // DefaultCalculationType goes out as calculation_type_dc with its flag false.
                // Those filler values mean nothing on their own, and ServiceToBusiness reads both
                // back as null, so a null polling interval survives a round trip.
                ExternalSourceDetailsXmlType result = new ExternalSourceDetailsXmlType
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingInterval ?? 0.0,
                    PollingIntervalSpecified = value.PollingInterval != null,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,

                    DefaultCalculationType = value.DefaultCalculationType == null ?
                        TriggerValidatorCalculationType.calculation_type_dc :
                        service.Translate<TriggerValidatorCalculationType>((Basics.Enumerations.TriggerValidatorCalculation)value.DefaultCalculationType),
                    DefaultCalculationTypeSpecified = value.DefaultCalculationType != null,
                };

                // The three checks are separate ifs that match on runtime type, so an
                // NhOpcuaSource reaches only the second branch. A null Item or any other source
                // type leaves result.Item unassigned.
                if (value.Item is NhMitsubishiSource)
                    result.Item = value.Item == null ? null : service.Translate<MitsubishiSourceType>(value.Item);

                if (value.Item is NhOpcuaSource)
                    result.Item = value.Item == null ? null : service.Translate<OPCUAType>(value.Item);

                if (value.Item is NhProfiNetSource)
                    result.Item = value.Item == null ? null : service.Translate<PROFINETType>(value.Item);

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalSourceDetails)), exc);
            }
        }

        protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
        {
            try
            {
                // A value is taken only when its Specified flag is set. For example,
                // PollingIntervalSpecified false with PollingInterval 5.0 yields a null
                // PollingInterval, and an unset DefaultCalculationTypeSpecified skips the enum
                // translation entirely.
                NhExternalSourceDetails result = new NhExternalSourceDetails
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingIntervalSpecified ? value.PollingInterval : (double?)null,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = value.DefaultCalculationTypeSpecified ? service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType) : (Basics.Enumerations.TriggerValidatorCalculation?)null,
                };

                // Item is matched the same way as on export, so a null Item or a contract type
                // outside these three leaves result.Item unset.
                if (value.Item is MitsubishiSourceType)
                    result.Item = service.Translate<NhMitsubishiSource>(value.Item);

                if (value.Item is OPCUAType)
                    result.Item = service.Translate<NhOpcuaSource>(value.Item);

                if (value.Item is PROFINETType)
                    result.Item = service.Translate<NhProfiNetSource>(value.Item);

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalSourceDetailsXmlType)), exc);
            }
        }
    }
}
