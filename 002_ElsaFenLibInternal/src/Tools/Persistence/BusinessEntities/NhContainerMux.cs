/*
 * Bundles five containers, each with its own file derived from one base name, and moves a whole
 * measured-data record across them. BeginUpdate and EndUpdate forward to all five and toggle an
 * update flag: AddData is only allowed inside that window and GetData only outside it. Reading
 * joins measurement details with time signals by list position and collects the matching
 * characteristic values, maps and job data by the same identifier.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
	[CLSCompliant(false)]
	public class NhContainerMux:IContainerMux
	{
		/// <summary>
		/// Private, so instances only come from CreateContainerMux.
		/// </summary>
		private NhContainerMux()
		{
		}
		/// <summary>
		/// Suffixes .s2a to .s2d and .sd2 are appended to targetFileName; e.g. "run" gives run.s2a
		/// for job data and run.sd2 for time signals.
		/// </summary>
		public static IContainerMux CreateContainerMux(String targetFileName)
		{
			return new NhContainerMux
			{
				JobDataTypeContainerField = new NhJobDataTypeContainer(targetFileName + ".s2a"),
				CharacValueDataTypeContainerField = new NhCharacValueDataTypeContainer(targetFileName + ".s2b"),
				MeasurementsContainerField = new NhMeasurementsContainer(targetFileName + ".s2c"),
				CharacValueMeasureMapContainerField = new NhCharacValueMeasureMapContainer(targetFileName + ".s2d"),
				Sd2ContainerField = new Sd2Container(targetFileName + ".sd2")
			};
		}
		public NhCharacValueMeasureMapContainer CharacValueMeasureMapContainerField { get; set; }
		public NhCharacValueDataTypeContainer CharacValueDataTypeContainerField { get; set; }
		public NhJobDataTypeContainer JobDataTypeContainerField { get; set; }
		public NhMeasurementsContainer MeasurementsContainerField { get; set; }
		public Sd2Container Sd2ContainerField { get; set; }

		public NhMeasuredDataReadWriteType GetData(Guid identifier)
		{
			if (updating)
			{
				throw new Exception("In update mode");
			}
			// The details' own header output is discarded; the time-signal headers supply the
			// identifiers and flags.
			var nhMeasurementDataDetailList = MeasurementsContainerField.GetNhData(identifier, out var _);
			var binaryMeasurementList = Sd2ContainerField.GetTimeSignals<NhMeasurementData>(identifier, out var sd2HeaderElements);

			// No time signals means no record, even if other containers hold data for the
			// identifier.
			if (binaryMeasurementList == null)
			{
				return null;
			}

			var nhMeasurement = new List<NhMeasurementData>();

			// Entry i of the details list is paired with entry i of the time signals and their
			// headers, so both lists must come back in the same order; when the headers are null,
			// no measurement is built.
			for (var i = 0; i < nhMeasurementDataDetailList.Count; i++)
			{
				if (sd2HeaderElements != null)
				{
					nhMeasurement.Add(new NhMeasurementData
					{
						BinaryData = binaryMeasurementList[i].BinaryData,
						CurrentUuid = sd2HeaderElements[i].CurrentUuidField,
						JobDataGuid = sd2HeaderElements[i].JobDataField,
						MeasurementConfigGuid = sd2HeaderElements[i].MeasurementConfig,
						TimeStamp = sd2HeaderElements[i].TimeStamp,
						SavedByAlarmStatusChange = sd2HeaderElements[i].SavedByAlarmStatusChange,
						MeasurementDataDetails = nhMeasurementDataDetailList[i].ToXml()
					});
				}
			}

			return new NhMeasuredDataReadWriteType()
			{
				CharacteristicValueDatas = CharacValueDataTypeContainerField.GetData(identifier),
				CharacteristicValueDataMeasurementDataMaps = CharacValueMeasureMapContainerField.GetData(identifier),
				JobDatas = JobDataTypeContainerField.GetData(identifier),
				MeasurementDatas = nhMeasurement
			};


		}
		public void AddData(NhMeasuredDataReadWriteType nhReadWriteType)
		{
			if (!updating)
			{
				throw new Exception("not in update mode");
			}

			// Maps, characteristic values and job data are skipped when their containers' caches,
			// loaded in BeginUpdate, already hold them.
			CharacValueMeasureMapContainerField.AddData(nhReadWriteType.CharacteristicValueDataMeasurementDataMaps, true);
			CharacValueDataTypeContainerField.AddData(nhReadWriteType.CharacteristicValueDatas, true);
			JobDataTypeContainerField.AddData(nhReadWriteType.JobDatas, true);

			foreach (var measData in nhReadWriteType.MeasurementDatas)
			{
				// Time signal and measurement details are both added with a duplicate check
				// (doNotCheck false), so the index-paired lists stay aligned.
				Sd2ContainerField.AddTimeSignal(measData, false);
				MeasurementsContainerField.AddData(
					new List<NhMeasurementDataDetails>() { measData.MeasurementDataDetailsObject },
					measData.CurrentUuid, false);
			}

		}

		public void BeginUpdate()
		{
			CharacValueMeasureMapContainerField.BeginUpdate();
			CharacValueDataTypeContainerField.BeginUpdate();
			JobDataTypeContainerField.BeginUpdate();
			MeasurementsContainerField.BeginUpdate();
			Sd2ContainerField.BeginUpdate();
			// The flag is set only after every container has begun its update.
			updating = true;
		}

		public void EndUpdate()
		{
			CharacValueMeasureMapContainerField.EndUpdate();
			CharacValueDataTypeContainerField.EndUpdate();
			JobDataTypeContainerField.EndUpdate();
			MeasurementsContainerField.EndUpdate();
			Sd2ContainerField.EndUpdate();
			// Cleared after all containers finish, which re-enables GetData.
			updating = false;
		}

		private bool updating = false;
	}
}
