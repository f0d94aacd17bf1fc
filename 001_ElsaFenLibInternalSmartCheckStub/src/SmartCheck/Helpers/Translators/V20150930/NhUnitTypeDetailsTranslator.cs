/*
 * Converts the details part of a unit type between the business model and the versioned contract
 * type, in both directions. Each direction builds a new object. The Integration and Locale arrays
 * are handed to the translator service for conversion. The SI unit reference is held as a Guid on
 * the business side and as text on the contract side. Any failure is rethrown as
 * CommunicationTranslatorException, whose message names the source type and whose inner exception
 * is the original.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
  /// <summary>
  /// Синхронизирует объекты типа <see cref="NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitTypeDetails"/> и <see cref="UnitTypeDetailsXmlType"/>
  /// </summary>
  public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, UnitTypeDetailsXmlType>
  {
    /// <summary>
    ///  Точка входа преобразования Business->Service
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
    {
      try
      {
        return new UnitTypeDetailsXmlType
        {
          Integration = service.Translate<UnitIntegrationType[]>(value.Integration),
          Locale = service.Translate<UnitLocaleType[]>(value.Locale),
          SIUnit = value.SiUnit.ToString()
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitTypeDetails)), e);
      }
    }

    /// <summary>
    /// Точка входа преобразования Service->Business
    /// </summary>
    /// <param name="service">Сервис переводчика</param>
    /// <param name="value">Объект для преобразования</param>
    /// <returns>Преобразованный объект</returns>
    protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, UnitTypeDetailsXmlType value)
    {
      try
      {
        // The initializer runs in order, so Integration and Locale are translated before SIUnit is
        // parsed. A null SIUnit makes new Guid throw ArgumentNullException, and malformed text
        // throws FormatException. Either one is caught below, and the partly built object is
        // dropped.
        return new NhUnitTypeDetails
        {
          Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
          Locale = service.Translate<NhUnitLocale[]>(value.Locale),
          SiUnit = new Guid(value.SIUnit)
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitTypeDetailsXmlType)), e);
      }
    }
  }
}
