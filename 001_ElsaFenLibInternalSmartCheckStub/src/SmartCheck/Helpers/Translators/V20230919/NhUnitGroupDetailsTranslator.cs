/*
 * Translates unit group details between NhUnitGroupDetails and UnitGroupDetailsXmlType. The
 * default unit identifier is a Guid on the business side and a string on the service side, and the
 * origin is an enumeration translated through the service. Errors are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        #region Protected Methods

        /// <summary>
        /// Default is formatted with Guid.ToString, giving the hyphenated form that Guid.Parse
        /// reads back on the reverse path. Origin becomes an OriginType.
        /// </summary>
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            try
            {
                return new UnitGroupDetailsXmlType
                       {
                           Default = value.Default.ToString(),
                           Origin = service.Translate<OriginType>(value.Origin)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", ex);
            }
        }

        /// <summary>
        /// A null or malformed Default string makes Guid.Parse throw inside the try, so it reaches
        /// the caller as CommunicationTranslatorException. Origin is translated to UnitGroupOrigin.
        /// </summary>
        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
        {
            try
            {
                return new NhUnitGroupDetails
                       {
                           Default = Guid.Parse(value.Default),
                           Origin = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin>(value.Origin)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", ex);
            }
        }

        #endregion
    }
}
