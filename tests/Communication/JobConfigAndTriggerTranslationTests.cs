using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using Xunit;
using Device = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// A job configuration and a trigger without their optional references go to the device's
    /// types and back through the translators the program registers, as a configuration the
    /// program sends is read back.
    /// </summary>
    public class JobConfigAndTriggerTranslationTests
    {
        private readonly IEntityTranslatorService translator;

        public JobConfigAndTriggerTranslationTests()
        {
            CommunicationServices.Register();
            translator = ServiceAggregator.Get<IEntityTranslatorService>();
        }

        [Fact]
        public void AJobWithoutDeviceOrParentComesBackWithoutThem()
        {
            var job = new NhJobConfig { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Job", Active = true };

            var back = translator.Translate<NhJobConfig>(translator.Translate<Device.JobConfigType>(job));

            Assert.Equal(job.CurrentUuid, back.CurrentUuid);
            Assert.Null(back.DeviceGuid);
            Assert.Null(back.ParentCharacteristicValueGuid);
        }

        [Fact]
        public void ATriggerWithoutMeasurementConfigComesBackWithoutIt()
        {
            var trigger = new NhTrigger { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Trigger", Active = true };

            var back = translator.Translate<NhTrigger>(translator.Translate<Device.TriggerType>(trigger));

            Assert.Equal(trigger.CurrentUuid, back.CurrentUuid);
            Assert.Null(back.MeasurementConfigGuid);
        }
    }
}
