namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhSpecificationDemodulatorTranslator</summary>
    public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
    {
        /// <inheritdoc />
        protected override DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
        {return new DemodulatorType();
        }

        /// <inheritdoc />
        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, DemodulatorType value)
        {return new NhSpecificationDemodulator();
        }
    }
}
