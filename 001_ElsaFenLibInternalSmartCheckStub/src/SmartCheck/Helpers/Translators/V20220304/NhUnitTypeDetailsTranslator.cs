/*
 * Converts a unit type's details between the business and service types: its SI unit Guid, its
 * integration formulas and its localized names. The two arrays are passed to service.Translate as
 * whole arrays, so their elements are mapped outside this class. Only the SI unit is converted
 * here.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, SmartCheckV20220304.UnitTypeDetailsXmlType>
    {
        protected override SmartCheckV20220304.UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
        {
            try
            {
                return new SmartCheckV20220304.UnitTypeDetailsXmlType
                {
                    Integration = service.Translate<SmartCheckV20220304.UnitIntegrationType[]>(value.Integration),
                    Locale = service.Translate<SmartCheckV20220304.UnitLocaleType[]>(value.Locale),
                    SIUnit = value.SiUnit.ToString()
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitTypeDetails)}", exc);
            }
        }

        protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.UnitTypeDetailsXmlType value)
        {
            try
            {
                return new NhUnitTypeDetails
                {
                    Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale),
                    SiUnit = new Guid(value.SIUnit)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.UnitTypeDetailsXmlType)}", exc);
            }
        }
    }
}
