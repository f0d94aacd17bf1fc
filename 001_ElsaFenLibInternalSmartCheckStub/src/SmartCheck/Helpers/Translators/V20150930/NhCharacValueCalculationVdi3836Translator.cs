/*
 * Converts a VDI 3836 characteristic-value calculation between the business entity and the version
 * 20150930 service type, in both directions. The two numeric fields, teeth or vanes count and
 * speed, are copied across unchanged. The installation type and the machine group are handed to
 * the shared translator service, so their value mapping stays out of this class.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhCharacValueCalculationVdi3836Translator : EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
    {
        /// <summary>
        /// Builds the service object from the business entity. The requested target type,
        /// TypeOfInstallationType or VDI3836MachineGroupType, tells the translator service what to
        /// produce for each enumeration-like field.
        /// </summary>
        protected override VDI3836Type BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
        {
            try
            {
                return new VDI3836Type
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed =  value.Speed,
                    TypeOfInstallation = service.Translate<TypeOfInstallationType>(value.TypeOfInstallation),
                    VDI3836MachineGroup = service.Translate<VDI3836MachineGroupType>(value.Vdi3836MachineGroup)
                };
            }
            catch (Exception exception)
            {
                // Any failure, including one thrown by a nested Translate call, comes out as a
                // CommunicationTranslatorException naming the business type, with the original
                // exception kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationVdi3836)}", exception);
            }
        }

        protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, VDI3836Type value)
        {
            try
            {
                // Mirror of BusinessToService: the same four fields are set, with the two
                // enumeration-like fields translated back to the business TypeOfInstallation and
                // Vdi3836MachineGroup types.
                return new NhCharacValueCalculationVdi3836
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<TypeOfInstallation>(value.TypeOfInstallation),
                    Vdi3836MachineGroup = service.Translate<Vdi3836MachineGroup>(value.VDI3836MachineGroup)
                };
            }
            catch (Exception exception)
            {
                // The message here names the service type VDI3836Type, so a log shows which
                // direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(VDI3836Type)}", exception);
            }
        }
    }
}
