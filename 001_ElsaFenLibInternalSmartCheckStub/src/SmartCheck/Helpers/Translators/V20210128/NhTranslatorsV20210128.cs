using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
   /// <summary>
   /// Translates between <see cref="NhMeasurementConfigDetails"/> (business) and <see cref="MeasurementConfigDetailsXmlType"/> (service).
   /// </summary>
   public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
   {
      /// <summary>
      /// Translates a <see cref="NhMeasurementConfigDetails"/> into a <see cref="MeasurementConfigDetailsXmlType"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="NhMeasurementConfigDetails"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="MeasurementConfigDetailsXmlType"/> object.</returns>
      protected override MeasurementConfigDetailsXmlType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementConfigDetails value)
      {
         try
         {
            // Item is a choice element that holds either a NoSpectralLines object or a plain int,
            // and each case gets its own branch. IsInstanceOfType returns false for null, so a
            // null Item matches no branch and reaches the throw below.
            if (typeof(NoSpectralLines).IsInstanceOfType(value.Item))
            {
               // The XxxSpecified flags follow the XmlSerializer convention: when a flag is false,
               // the matching element is left out of the message. The placeholder value set next
               // to it (0 or default) is then never sent. Keep each value paired with its flag so
               // an unset business field stays absent and does not become a real zero or false.
               return new MeasurementConfigDetailsXmlType
               {
                  Integration = value.Integration?.ToString(),
                  LeadTime = value.LeadTime ?? 0,
                  LeadTimeSpecified = value.LeadTime.HasValue,
                  Item = service.Translate<NoSpectralLinesType>(value.Item),
                  TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                  WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default),
                  WindowTypeSpecified = value.WindowType.HasValue,
                  FitMeasurementTime = value.FitMeasurementTime ?? default,
                  FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                  Confidential = value.Confidential ?? default,
                  ConfidentialSpecified = value.Confidential.HasValue
               };
            }

            // The int case is passed through as it is, because both sides use the same number, so
            // no nested translator is involved.
            if (typeof(int).IsInstanceOfType(value.Item))
            {
               return new MeasurementConfigDetailsXmlType
               {
                  Integration = value.Integration?.ToString(),
                  LeadTime = value.LeadTime ?? 0,
                  LeadTimeSpecified = value.LeadTime.HasValue,
                  Item = value.Item,
                  TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                  WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default),
                  WindowTypeSpecified = value.WindowType.HasValue,
                  FitMeasurementTime = value.FitMeasurementTime ?? default,
                  FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                  Confidential = value.Confidential ?? default,
                  ConfidentialSpecified = value.Confidential.HasValue
               };
            }

            // This throw happens inside the try, so the catch below wraps it again. The caller
            // receives "Cannot translate" with this "No choice" exception as its inner exception.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhMeasurementConfigDetails)));
         }
         catch (Exception ex)
         {
            // Every failure from nested translations is wrapped in one exception type that names
            // the business type. The original exception is kept as the inner exception for
            // diagnosis.
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfigDetails)), ex);
         }
      }

      /// <summary>
      /// Translates a <see cref="MeasurementConfigDetailsXmlType"/> into a <see cref="NhMeasurementConfigDetails"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="MeasurementConfigDetailsXmlType"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="NhMeasurementConfigDetails"/> object.</returns>
      protected override NhMeasurementConfigDetails ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementConfigDetailsXmlType value)
      {
         try
         {
            // This mirrors the business-to-service direction. The choice is decided by the runtime
            // type of Item, and a null or unexpected type ends in the "No choice" exception.
            if (typeof(NoSpectralLinesType).IsInstanceOfType(value.Item))
            {
               return new NhMeasurementConfigDetails
               {
                  Integration = value.Integration == null ? (int?)null : int.Parse(value.Integration),
                  LeadTime = value.LeadTimeSpecified ? value.LeadTime : (int?)null,
                  Item = service.Translate<NoSpectralLines>(value.Item),
                  TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                  WindowType = value.WindowTypeSpecified ? (MeasurementConfigWindowType?)service.Translate<MeasurementConfigWindowType>(value.WindowType) : null,
                  FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : (bool?)null,
                  Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?)null,
               };
            }

            if (typeof(int).IsInstanceOfType(value.Item))
            {
               return new NhMeasurementConfigDetails
               {
                  Integration = value.Integration == null ? (int?)null : int.Parse(value.Integration),
                  LeadTime = value.LeadTimeSpecified ? value.LeadTime : (int?)null,
                  Item = value.Item,
                  TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                  WindowType = value.WindowTypeSpecified ? (MeasurementConfigWindowType?)service.Translate<MeasurementConfigWindowType>(value.WindowType) : null,
                  FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : (bool?)null,
                  Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?)null,
               };
            }

            // This is reached for a null Item or one of an unknown type. The catch below wraps it
            // the same way as any other failure.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(MeasurementConfigDetailsXmlType)));
         }
         catch (Exception ex)
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigDetailsXmlType)), ex);
         }
      }
   }

   /// <summary>
   /// Translates between <see cref="NhMeasurementConfig"/> (business) and <see cref="MeasurementConfigType"/> (service).
   /// </summary>
   public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
   {
      /// <summary>
      /// Translates a <see cref="NhMeasurementConfig"/> into a <see cref="MeasurementConfigType"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="NhMeasurementConfig"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="MeasurementConfigType"/> object.</returns>
      protected override MeasurementConfigType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementConfig value)
      {
         try
         {
            // Guids are written with Guid.ToString, which gives the hyphenated 32-digit form, for
            // example "00000000-0000-0000-0000-000000000000" in layout. The reverse direction
            // parses this form back with new Guid.
            return new MeasurementConfigType
            {
               Active = value.Active,
               BaseUuid = value.BaseUuid.ToString(),
               ChangeDate = value.ChangeDate ?? default,
               ChangeDateSpecified = value.ChangeDate.HasValue,
               ChangeUser = value.ChangeUser?.ToString(),
               CreateDate = value.CreateDate ?? default,
               CreateDateSpecified = value.CreateDate.HasValue,
               CreateUser = value.CreateUser?.ToString(),
               CurrentUuid = value.CurrentUuid.ToString(),
               Demodulation = value.Demodulation ?? default,
               DemodulationSpecified = value.Demodulation.HasValue,
               InputFilter = value.FilterConfigInputGuid?.ToString(),
               JobConfig = value.JobConfigGuid?.ToString(),
               MeasurementConfigDetails = service.Translate<MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
               MeasuringPoint = value.MeasuringPointGuid?.ToString(),
               Name = value.Name,
               OutputFilter = value.FilterConfigOutputGuid?.ToString(),
               LogicalInputChannel = value.LogicalInputChannelGuid?.ToString(),
               Unit = value.Unit.ToString()
            };
         }
         catch (Exception ex)
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfig)), ex);
         }
      }

      /// <summary>
      /// Translates a <see cref="MeasurementConfigType"/> into a <see cref="NhMeasurementConfig"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="MeasurementConfigType"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="NhMeasurementConfig"/> object.</returns>
      protected override NhMeasurementConfig ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementConfigType value)
      {
         try
         {
            // new Guid(string) throws on null or malformed text. That makes BaseUuid, CurrentUuid
            // and Unit required in incoming messages, and the catch turns a missing or bad one
            // into a translation failure.
            return new NhMeasurementConfig
            {
               Active = value.Active,
               BaseUuid = new Guid(value.BaseUuid),
               ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
               ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
               CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
               CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
               CurrentUuid = new Guid(value.CurrentUuid),
               Demodulation = value.DemodulationSpecified ? value.Demodulation : (bool?)null,
               FilterConfigInputGuid = value.InputFilter == null ? (Guid?)null : new Guid(value.InputFilter),
               JobConfigGuid = value.JobConfig == null ? (Guid?)null : new Guid(value.JobConfig),
               MeasurementConfigDetailsObject = service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
               MeasuringPointGuid = value.MeasuringPoint == null ? (Guid?)null : new Guid(value.MeasuringPoint),
               Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
               FilterConfigOutputGuid = value.OutputFilter == null ? (Guid?)null : new Guid(value.OutputFilter),
               LogicalInputChannelGuid = value.LogicalInputChannel == null ? (Guid?)null : new Guid(value.LogicalInputChannel),
               Unit = new Guid(value.Unit)
            };
         }
         catch (Exception ex)
         {
            // Any exception from Guid parsing or nested translation is reported under the service
            // type name. The inner exception is kept.
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigType)), ex);
         }
      }
   }

   /// <summary>
   /// Translates between <see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/> (business) and <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> (service).
   /// </summary>
   public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
   {
      /// <summary>
      /// Translates a <see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/> into a <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> object.</returns>
      protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementDataDetailsSignalCharacteristicValue value)
      {
         try
         {
            // CharacteristicValueUuid and UnitUuid are always written, so both must be present.
            // Speed is optional and uses the Specified flag.
            return new MeasurementDataDetailsXmlTypeSignalCharacteristicValue
            {
               CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
               Speed = value.Speed ?? default,
               SpeedSpecified = value.Speed.HasValue,
               Value = value.Value,
               UnitString = value.UnitString,
               UnitUuid = value.UnitUuid.ToString()
            };
         }
         catch (Exception ex)
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalCharacteristicValue)), ex);
         }
      }

      /// <summary>
      /// Translates a <see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> into a <see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="MeasurementDataDetailsXmlTypeSignalCharacteristicValue"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="NhMeasurementDataDetailsSignalCharacteristicValue"/> object.</returns>
      protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
      {
         try
         {
            // Both Guid strings must be present and well formed, or the value is rejected through
            // the catch below. Value and UnitString are copied unchanged.
            return new NhMeasurementDataDetailsSignalCharacteristicValue
            {
               CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
               Speed = value.SpeedSpecified ? value.Speed : (double?)null,
               Value = value.Value,
               UnitString = value.UnitString,
               UnitUuid = new Guid(value.UnitUuid),
            };
         }
         catch (Exception ex)
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)), ex);
         }
      }
   }

   /// <summary>
   /// Translates between <see cref="NhMeasurementDataDetailsSignal"/> (business) and <see cref="MeasurementDataDetailsXmlTypeSignal"/> (service).
   /// </summary>
   public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
   {
      /// <summary>
      /// Translates a <see cref="NhMeasurementDataDetailsSignal"/> into a <see cref="MeasurementDataDetailsXmlTypeSignal"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="NhMeasurementDataDetailsSignal"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="MeasurementDataDetailsXmlTypeSignal"/> object.</returns>
      protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementDataDetailsSignal value)
      {
         try
         {
            // Only Trigger is checked for null before nested translation. The characteristic value
            // and validator arrays and HeaderInfo are always passed to the service, which
            // translates their elements.
            return new MeasurementDataDetailsXmlTypeSignal
            {
               BinaryFileHash = value.BinaryFileHash,
               BinaryFileName = value.BinaryFileName,
               CharacteristicValueGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
               HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
               Trigger = value.Trigger == null ? null : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
               ValidatorGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup)
            };
         }
         catch (Exception ex)
         {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignal)), ex);
         }
      }

      /// <summary>
      /// Translates a <see cref="MeasurementDataDetailsXmlTypeSignal"/> into a <see cref="NhMeasurementDataDetailsSignal"/>.
      /// </summary>
      /// <param name="service">Service used to perform nested translations. This parameter is guaranteed to never be null.</param>
      /// <param name="value"><see cref="MeasurementDataDetailsXmlTypeSignal"/> to translate. This parameter is guaranteed to never be null.</param>
      /// <returns>Translated <see cref="NhMeasurementDataDetailsSignal"/> object.</returns>
      protected override NhMeasurementDataDetailsSignal ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignal value)
      {
         try
         {
            // BinaryFileHash and BinaryFileName are copied as they are, without any checks, in
            // both directions.
            return new NhMeasurementDataDetailsSignal
            {
               BinaryFileHash = value.BinaryFileHash,
               BinaryFileName = value.BinaryFileName,
               CharacteristicValueGroup = service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
               HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
               Trigger = value.Trigger == null ? null : service.Translate<NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
               ValidatorGroup = service.Translate<NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup)
            };
         }
         catch (Exception ex)
         {
            // Failures are reported under the service type name, with the original exception kept
            // as the inner exception.
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignal)), ex);
         }
      }
   }
}
