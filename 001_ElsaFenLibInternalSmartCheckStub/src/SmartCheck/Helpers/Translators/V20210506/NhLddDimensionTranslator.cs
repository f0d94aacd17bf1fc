/*
 * Maps an LDD dimension, NhLddDimension, to and from LddDimensionType. The logical input channel
 * and unit ids are written as upper-case Guid strings, and the borders and field count are copied
 * unchanged.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    #region NhLddDimensionTranslator

    public class NhLddDimensionTranslator
    : EntityMapperTranslator<NhLddDimension, LddDimensionType>
    {
        #region Methods

        protected override LddDimensionType BusinessToService(IEntityTranslatorService service, NhLddDimension value)
        {
            // Unlike the other translators here, this method has no try/catch, so exceptions reach
            // the caller without being wrapped. ToUpperInvariant turns the hexadecimal letters of
            // the default Guid string to upper case.
            return new LddDimensionType()
            {
                LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = value.Unit.ToString().ToUpperInvariant()
            };
        }

        protected override NhLddDimension ServiceToBusiness(IEntityTranslatorService service, LddDimensionType value)
        {
            // The Guid string constructor accepts either letter case, so the upper-case strings
            // written by BusinessToService parse back to the same Guids. A null or malformed
            // LogicalInputChannel or Unit throws straight to the caller.
            return new NhLddDimension()
            {
                LogicalInputChannel = new Guid(value.LogicalInputChannel),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = new Guid(value.Unit)
            };
        }
        #endregion
    }

    #endregion
}
