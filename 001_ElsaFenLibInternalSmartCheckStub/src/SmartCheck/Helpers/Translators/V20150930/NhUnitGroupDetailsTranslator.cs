using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for details of an unit group.
    /// </summary>
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, SCT.UnitGroupDetailsXmlType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer Business-Entität in eine Service-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            // Failures are wrapped with the original exception kept.
            try
            {
                // Default is sent as the Guid string form, and on the way back it must parse as a
                // Guid.
                return new SCT.UnitGroupDetailsXmlType
                {
                    Default = value.Default.ToString(),
                    Origin = service.Translate<SCT.OriginType>(value.Origin)
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitGroupDetails)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer vom Webservice-Typen in den Business-Entitätstyp
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, SCT.UnitGroupDetailsXmlType value)
        {
            // A null or malformed Default string makes the Guid constructor throw.
            try
            {
                // Origin goes through the enum translator registered on the service.
                return new NhUnitGroupDetails
                {
                    Default = new Guid(value.Default),
                    Origin = service.Translate<Basics.Enumerations.UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.UnitGroupDetailsXmlType)), ex);
            }
        }
    }
}
