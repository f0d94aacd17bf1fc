/*
 * Maps an LDD dimension whose logical input channel and unit are Guids in the business entity and
 * strings in the service type. The borders and the field count are copied unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhLddDimension;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.LddDimensionType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhLddDimensionTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value) => new ()
    {
        LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
        LowerBorder = value.LowerBorder,
        NumberOfFields = value.NumberOfFields,
        UpperBorder = value.UpperBorder,
        Unit = value.Unit.ToString().ToUpperInvariant()
    };

    /// <summary>
    /// Neither method has a try/catch, so a null or malformed LogicalInputChannel or Unit string
    /// escapes as the exception from new Guid, not as a CommunicationTranslatorException. new Guid
    /// accepts either letter case, so the upper-cased strings parse back to the same values.
    /// </summary>
    protected override BusinessEntity ServiceToBusiness(IEntityTranslatorService service, ServiceEntity value) => new ()
    {
        LogicalInputChannel = new Guid(value.LogicalInputChannel),
        LowerBorder = value.LowerBorder,
        NumberOfFields = value.NumberOfFields,
        UpperBorder = value.UpperBorder,
        Unit = new Guid(value.Unit)
    };

    #endregion
}
