/*
 * Translates unit group details between NhUnitGroupDetails and UnitGroupDetailsXmlType. Default is
 * a Guid on the business side and its string form on the service side. Origin is converted by the
 * service between UnitGroupDetailsXmlTypeOrigin and the Basics UnitGroupOrigin enumeration. Each
 * direction wraps any failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// NhUnitGroupDetailsTranslator 
    /// </summary>
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            try
            {
                // Default.ToString() gives the hyphenated form, which Guid.Parse below reads back
                // to the same Guid.
                return new UnitGroupDetailsXmlType()
                {
                    Default = value.Default.ToString(),
                    Origin = service.Translate<UnitGroupDetailsXmlTypeOrigin>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
        {
            try
            {
                // Guid.Parse throws ArgumentNullException on a null Default and FormatException on
                // a malformed one. Default is therefore required in the service object, even
                // though it is a plain string there.
                return new NhUnitGroupDetails()
                {
                    Default = Guid.Parse(value.Default),
                    Origin = service.Translate<LibInternal.Basics.Enumerations.UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", e);
            }
        }

        #endregion
    }
}
