/*
 * Converts unit-group details between the business NhUnitGroupDetails and the V20220304
 * UnitGroupDetailsXmlType. Default is a Guid on the business side and a string on the service
 * side. Origin is an enum pair translated through service.Translate. Failures are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhUnitGroupDetails value)
        {
            try
            {
                return new UnitGroupDetailsXmlType
                {
                    Default = value.Default.ToString(),
                    Origin = service.Translate<OriginType>(value.Origin)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}",
                    exception);
            }
        }

        /// <summary>
        /// A null or malformed Default string makes new Guid throw, so the service object must
        /// carry a parseable default; the catch wraps the error as
        /// CommunicationTranslatorException.
        /// </summary>
        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service,
            UnitGroupDetailsXmlType value)
        {
            try
            {
                return new NhUnitGroupDetails
                {
                    Default = new Guid(value.Default),
                    Origin = service.Translate<UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}",
                    exception);
            }
        }
    }
}
