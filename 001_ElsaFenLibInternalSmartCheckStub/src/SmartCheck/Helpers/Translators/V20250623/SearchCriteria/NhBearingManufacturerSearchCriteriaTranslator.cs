/*
 * Converts a bearing-manufacturer search filter between the business type and the service type, in
 * both directions, and the only field it carries is the optional ActiveOnly flag. On the way out,
 * the nullable business flag is split into a value and a Specified flag. On the way back the two
 * are joined again, so an unset filter stays unset after a round trip.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    ///     Translates <see cref="NhBearingManufacturerSearchCriteria" /> to <see cref="BearingManufacturerSearchCriteriaType" />.
    /// </summary>
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes ActiveOnly false with ActiveOnlySpecified false, and
                // true becomes true with true, so a receiver must check the Specified flag to tell
                // "false" from "not set".
                return new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // Any exception here, including the one raised when value itself is null, is
                // rethrown as a CommunicationTranslatorException that names the source type and
                // keeps the original as its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturerSearchCriteria)}", ex);
            }
        }

        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                // When ActiveOnlySpecified is false the result is null whatever ActiveOnly holds,
                // so the pair (false, false) written above turns back into null.
                return new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : (bool?) null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingManufacturerSearchCriteriaType)}", ex);
            }
        }
    }
}
