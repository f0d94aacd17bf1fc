/*
 * Converts VDI 3836 characteristic-value calculation settings between the business entity and the
 * SmartCheck V20220304 service type, in both directions. The tooth or vane count and the speed are
 * copied as they are. Installation type and machine group are passed to the shared translator
 * service, which is asked for the enum type needed on the target side. In each direction any
 * failure is wrapped in a CommunicationTranslatorException naming the source type, so callers see
 * one exception type whatever failed inside.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translates between <see cref="NhCharacValueCalculationVdi3836"/> 
    /// and <see cref="VDI3836Type"/>.
    /// </summary>
    public class NhCharacValueCalculationVdi3836Translator : EntityMapperTranslator<NhCharacValueCalculationVdi3836,
        VDI3836Type>
    {
        #region Protected Overrides
        /// <summary>
        /// Translates from <see cref="NhCharacValueCalculationVdi3836"/>
        /// to <see cref="VDI3836Type"/>.
        /// </summary>
        protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
        {
            try
            {
                // Neither enum value is checked for null before service.Translate is called, so
                // the service alone decides how it maps them. NoTeethOrVanes and Speed are plain
                // copies with no range check.
                return new VDI3836Type
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<TypeOfInstallationType>(value.TypeOfInstallation),
                    VDI3836MachineGroup = service.Translate<VDI3836MachineGroupType>(value.Vdi3836MachineGroup)
                };
            }
            catch (Exception e)
            {
                // The message holds the full type name, for example "Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836".
                // The caught exception is kept as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationVdi3836)), e);
            }
        }

        /// <summary>
        /// Translates from <see cref="VDI3836Type"/>
        /// to <see cref="NhCharacValueCalculationVdi3836"/>.
        /// </summary>
        protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
        {
            try
            {
                // This mirrors BusinessToService and sets the same four fields. The two enum
                // translations now target the business enums TypeOfInstallation and
                // Vdi3836MachineGroup instead of the service enum types.
                return new NhCharacValueCalculationVdi3836
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<TypeOfInstallation>(value.TypeOfInstallation),
                    Vdi3836MachineGroup = service.Translate<Vdi3836MachineGroup>(value.VDI3836MachineGroup)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(VDI3836Type)), e);
            }
        }
        #endregion Protected Overrides
    }
}
