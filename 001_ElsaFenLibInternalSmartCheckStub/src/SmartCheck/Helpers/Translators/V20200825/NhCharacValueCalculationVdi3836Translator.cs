namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using System;
    using SmartCheckV20200825;

    /// <summary>
    /// This class is responsible for the translation between a single NhCharacValueCalculationVdi3836 object and its corresponding VDI3836Type object.
    /// </summary>
    public class NhCharacValueCalculationVdi3836Translator :
            EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
    {
        /// <summary>
        /// Translates a NhCharacValueCalculationVdi3836 into a VDI3836Type.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a NhCharacValueCalculationVdi3836 object</param>
        /// <returns>a VDI3836Type as corresponding communication object</returns>
        protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
        {
            // Any failure in the enumeration translations is rewrapped so callers see one
            // exception type.
            try
            {
                // The two numeric values are copied as they are, with no range check; only the
                // installation type and machine group need translating between enumeration sets.
                return new VDI3836Type()
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<TypeOfInstallationType>(value.TypeOfInstallation),
                    VDI3836MachineGroup = service.Translate<VDI3836MachineGroupType>(value.Vdi3836MachineGroup)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationVdi3836)}", ex);
            }
        }

        /// <summary>
        /// Translates a VDI3836Type into a NhCharacValueCalculationVdi3836.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a VDI3836Type communication object</param>
        /// <returns>a NhCharacValueCalculationVdi3836 as corresponding business entity</returns>
        protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
        {
            // Failures while mapping back are wrapped, naming the contract type that could not be
            // read.
            try
            {
                // The machine group property is spelled differently on each side,
                // VDI3836MachineGroup on the contract and Vdi3836MachineGroup in the business
                // entity; the enumerations are named in full to avoid clashing with the contract
                // types.
                return new NhCharacValueCalculationVdi3836()
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<Basics.Enumerations.TypeOfInstallation>(value.TypeOfInstallation),
                    Vdi3836MachineGroup = service.Translate<Basics.Enumerations.Vdi3836MachineGroup>(value.VDI3836MachineGroup)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(VDI3836Type)}", ex);
            }
        }
    }
}
