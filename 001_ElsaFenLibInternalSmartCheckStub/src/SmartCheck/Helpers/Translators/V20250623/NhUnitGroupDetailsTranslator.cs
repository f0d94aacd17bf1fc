/*
 * Converts unit group details, a default entry given by a Guid and an origin, between
 * NhUnitGroupDetails and UnitGroupDetailsXmlType. The Guid is written as a string and parsed back.
 * Origin passes through the service between OriginType and UnitGroupOrigin. Errors in either
 * direction become a CommunicationTranslatorException that keeps the original cause.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            try
            {
                // Default is converted with a plain ToString, without ?., so the service side
                // always receives a Guid string here.
                return new UnitGroupDetailsXmlType()
                {
                    Default = value.Default.ToString(), Origin = service.Translate<OriginType>(value.Origin)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", ex);
            }
        }

        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
        {
            try
            {
                // Default is parsed with no null check. A missing value makes new Guid throw
                // ArgumentNullException, and a malformed one throws FormatException. Either way
                // the catch below turns it into a translation error rather than leaving an empty
                // Guid.
                return new NhUnitGroupDetails
                {
                    Default = new Guid(value.Default), Origin = service.Translate<UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", ex);
            }
        }
    }
}
