using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
	/// <summary>
	/// Translator class to manage the <see cref="Vdi3836MachineGroup"/> enum object against the SOAP <see cref="VDI3836MachineGroupType"/> enum.
	/// </summary>
	public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
	{
		/// <summary>
		/// Message for every unmapped value in both directions, so the exception alone does not
		/// tell which direction failed.
		/// </summary>
		private const string NotDefined = "Not defined VDI3836 machine group";

        #region Overrides

        /// <summary>
        /// Method to translate a <see cref="Vdi3836MachineGroup"/> value to a
        /// <see cref="VDI3836MachineGroupType"/> enum value.
        /// </summary>
        /// <param name="service">Entity translator service to manage other conversions if needed.</param>
        /// <param name="value"><see cref="Vdi3836MachineGroup"/> value to convert.</param>
        /// <returns>
        /// <see cref="VDI3836MachineGroupType"/> enum value corresponding to the <see cref="Vdi3836MachineGroup"/> value.
        /// </returns>
        protected override VDI3836MachineGroupType BusinessToService(IEntityTranslatorService service, Vdi3836MachineGroup value)
		{
			// Four groups map one-to-one; a group added to Vdi3836MachineGroup without a case here
			// reaches the default and throws instead of being sent to the device.
			switch (value)
			{
				case Vdi3836MachineGroup.Group1:
					return VDI3836MachineGroupType.Group1;
				case Vdi3836MachineGroup.Group2:
					return VDI3836MachineGroupType.Group2;
				case Vdi3836MachineGroup.Group3:
					return VDI3836MachineGroupType.Group3;
				case Vdi3836MachineGroup.Group4:
					return VDI3836MachineGroupType.Group4;
				// Covers undefined numeric values cast to the enum as well as new members, so
				// nothing unchecked is sent.
				default:
					throw new CommunicationTranslatorException(NotDefined);

			}
		}

		/// <summary>
		/// Method to translate a <see cref="VDI3836MachineGroupType"/> enum value to a
		/// <see cref="Vdi3836MachineGroup"/> value.
		/// </summary>
		/// <param name="service">Entity translator service to manage other conversions if needed.</param>
		/// <param name="value"><see cref="VDI3836MachineGroupType"/> enum value to convert.</param>
		/// <returns>
		/// <see cref="Vdi3836MachineGroup"/> value corresponding to the <see cref="VDI3836MachineGroupType"/> enum value.
		/// </returns>
		protected override Vdi3836MachineGroup ServiceToBusiness(IEntityTranslatorService service, VDI3836MachineGroupType value)
		{
			// Mirror of BusinessToService, so a round trip returns the starting group; a new group
			// needs a case in both methods.
			switch (value)
			{
				case VDI3836MachineGroupType.Group1:
					return Vdi3836MachineGroup.Group1;
				case VDI3836MachineGroupType.Group2:
					return Vdi3836MachineGroup.Group2;
				case VDI3836MachineGroupType.Group3:
					return Vdi3836MachineGroup.Group3;
				case VDI3836MachineGroupType.Group4:
					return Vdi3836MachineGroup.Group4;
				// A group reported by the device that has no application value stops the
				// translation with an exception.
				default:
					throw new CommunicationTranslatorException(NotDefined);

			}
		}
        #endregion Overrides
    }
}
