using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
	/// <summary>
	/// Translator class to manage the <see cref="UnitGroupOrigin"/> enum object against the SOAP <see cref="UnitGroupDetailsXmlTypeOrigin"/> enum.
	/// </summary>
	public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, UnitGroupDetailsXmlTypeOrigin>
	{
		/// <summary>
		/// Message for every unmapped value in both directions, so the exception alone does not
		/// tell which direction failed.
		/// </summary>
		private const string NotDefined = "Not defined origin";

        #region Overrides

        /// <summary>
        /// Method to translate a <see cref="UnitGroupOrigin"/> value to a
        /// <see cref="UnitGroupDetailsXmlTypeOrigin"/> enum value.
        /// </summary>
        /// <param name="service">Entity translator service to manage other conversions if needed.</param>
        /// <param name="value"><see cref="UnitGroupOrigin"/> value to convert.</param>
        /// <returns>
        /// <see cref="UnitGroupDetailsXmlTypeOrigin"/> enum value corresponding to the <see cref="UnitGroupOrigin"/> value.
        /// </returns>
        protected override UnitGroupDetailsXmlTypeOrigin BusinessToService(IEntityTranslatorService service, UnitGroupOrigin value)
		{
			// Each origin maps one-to-one to the SOAP origin; a value added to UnitGroupOrigin
			// without a case here reaches the default and throws instead of being sent.
			switch (value)
			{
				case UnitGroupOrigin.Iso:
					return UnitGroupDetailsXmlTypeOrigin.Iso;
				case UnitGroupOrigin.Us:
					return UnitGroupDetailsXmlTypeOrigin.US;
				case UnitGroupOrigin.Uni:
					return UnitGroupDetailsXmlTypeOrigin.Uni;
				// Covers undefined numeric values cast to the enum as well as new members.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

        /// <summary>
        /// Method to translate a <see cref="UnitGroupDetailsXmlTypeOrigin"/> enum value to a
        /// <see cref="UnitGroupOrigin"/> value.
        /// </summary>
        /// <param name="service">Entity translator service to manage other conversions if needed.</param>
        /// <param name="value"><see cref="UnitGroupDetailsXmlTypeOrigin"/> enum value to convert.</param>
        /// <returns>
        /// <see cref="UnitGroupOrigin"/> value corresponding to the <see cref="UnitGroupDetailsXmlTypeOrigin"/> enum value.
        /// </returns>
        protected override UnitGroupOrigin ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlTypeOrigin value)
		{
			// Mirror of BusinessToService, so a round trip returns the starting origin; any case
			// added in one direction needs its match here.
			switch(value)
			{
				case UnitGroupDetailsXmlTypeOrigin.Iso:
					return UnitGroupOrigin.Iso;
				case UnitGroupDetailsXmlTypeOrigin.US:
					return UnitGroupOrigin.Us;
				case UnitGroupDetailsXmlTypeOrigin.Uni:
					return UnitGroupOrigin.Uni;
				// An origin returned by the device that has no application value fails the whole
				// translation rather than being guessed.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
		#endregion Overrides
	}
}
