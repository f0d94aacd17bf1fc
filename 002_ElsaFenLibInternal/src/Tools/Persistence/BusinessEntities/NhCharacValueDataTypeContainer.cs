/*
 * Stores characteristic values as payload structs in a block file and turns them back into entity
 * objects. Writes go through AddData, which maps each entity to a payload, optionally skips ones
 * whose CurrentUuid is already known, stores each as its own block and keeps a sorted in-memory
 * cache for that duplicate check. BeginUpdate fills the cache from every stored block, so
 * duplicate detection covers the file's existing contents only when it runs before AddData. The
 * read methods load payloads from storage and share one conversion that restores a nullable speed,
 * the alarm-change flag and a UTC timestamp.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
	[CLSCompliant(false)]
	public class NhCharacValueDataTypeContainer:StructListContainer
	{
		protected override string Signature
		{
			get { return "FISS2B"; }
		}
		/// <summary>
		/// Payloads sorted by CurrentUuid; the binary search in AlreadyInContainer is only correct
		/// while this order is kept.
		/// </summary>
		private List<CharacValueDataTypePayload> cache = new List<CharacValueDataTypePayload>();

		public NhCharacValueDataTypeContainer(String fileName)
			: base(fileName)
		{

		}
		public NhCharacValueDataTypeContainer()
		{
		}
		/// <summary>
		/// GetFirst and GetNext wrap the base class's generic iteration for this payload type and
		/// convert the block it returns.
		/// </summary>
		public List<NhCharacteristicValueData> GetFirst(out Guid insertIdentifier)
		{
			return ConvertPayload(GetFirst<CharacValueDataTypePayload>(out insertIdentifier));
		}
		public List<NhCharacteristicValueData> GetNext(out Guid insertIdentifier)
		{
			return ConvertPayload(GetNext<CharacValueDataTypePayload>(out insertIdentifier));
		}

		/// <summary>
		/// Rebuilds the cache from every stored block and sorts it before the base update begins.
		/// </summary>
		public override void BeginUpdate()
		{
			cache.Clear();
			cache = GetAllElements();
			cache.Sort(new CharacValuDeDataComparer());
			base.BeginUpdate();
		}

		/// <summary>
		/// Reads all blocks from storage on each call rather than from the cache.
		/// </summary>
		public List<NhCharacteristicValueData> GetAllData()
		{
			List<CharacValueDataTypePayload> rawlist = GetAllElements();
			var returnlist = new List<NhCharacteristicValueData>();

			foreach (var rawCharacValueData in rawlist)
			{
				NhCharacteristicValueDataDetails details = new NhCharacteristicValueDataDetails
															   {
																   LowerPreAlarm = rawCharacValueData.CharacValueLowerPreAlarm,
																   MainAlarm = rawCharacValueData.CharacValueMainAlarm
															   };

				// Negative infinity is the stored marker for a missing speed, written that way by
				// AddData, and becomes null again here.
				if (Single.IsNegativeInfinity(rawCharacValueData.CharacValueSpeed))
				{
					details.Speed = null;
				}
				else
				{
					details.Speed = Convert.ToDouble(rawCharacValueData.CharacValueSpeed);
				}

				// Any non-zero flag byte counts as true; the stored ticks are labelled UTC
				// whatever kind the written DateTime had.
				var characValueData = new NhCharacteristicValueData
									   {
										   AlarmType = (short)rawCharacValueData.AlarmType,
										   CharacteristicValueConfigGuid = rawCharacValueData.CharacteristicValueConfig,
										   JobDataGuid = rawCharacValueData.JobData,
										   Value = rawCharacValueData.Value,
										   SavedByAlarmStatusChange = (rawCharacValueData.SavedByAlarmStatusChange>0),
										   TimeStamp = new DateTime(rawCharacValueData.MeasurementTimeStamp, DateTimeKind.Utc),
										   CurrentUuid = rawCharacValueData.CurrentUuid,
										   CharacteristicValueDataDetails = details.ToXml()
									   };
				returnlist.Add(characValueData);
			}
			return returnlist;
		}
		/// <summary>
		/// Returns the stored payloads unconverted, in footer order.
		/// </summary>
		public List<CharacValueDataTypePayload> GetAllRawData()
		{
			return GetAllElements();
		}
		/// <summary>
		/// Same conversion as GetAllData, limited to the payloads stored under insertIdentifier.
		/// </summary>
		public List<NhCharacteristicValueData> GetData(Guid insertIdentifier)
		{
			List<CharacValueDataTypePayload> rawlist = GetData<CharacValueDataTypePayload>(insertIdentifier);
			var returnlist = new List<NhCharacteristicValueData>();

			foreach (var rawCharacValueData in rawlist)
			{
				NhCharacteristicValueDataDetails details = new NhCharacteristicValueDataDetails
															   {
																   LowerPreAlarm = rawCharacValueData.CharacValueLowerPreAlarm,
																   MainAlarm = rawCharacValueData.CharacValueMainAlarm
															   };

				if (Single.IsNegativeInfinity(rawCharacValueData.CharacValueSpeed))
				{
					details.Speed = null;
				}
				else
				{
					details.Speed = Convert.ToDouble(rawCharacValueData.CharacValueSpeed);
				}

				var characValueData = new NhCharacteristicValueData
									   {
										   AlarmType = (short)rawCharacValueData.AlarmType,
										   CharacteristicValueConfigGuid = rawCharacValueData.CharacteristicValueConfig,
										   JobDataGuid = rawCharacValueData.JobData,
										   Value = rawCharacValueData.Value,
										   SavedByAlarmStatusChange = (rawCharacValueData.SavedByAlarmStatusChange>0),
										   TimeStamp = new DateTime(rawCharacValueData.MeasurementTimeStamp, DateTimeKind.Utc),
										   CurrentUuid = rawCharacValueData.CurrentUuid,
										   CharacteristicValueDataDetails = details.ToXml()
									   };
				returnlist.Add(characValueData);
			}

			return returnlist;

		}


		/// <summary>
		/// Each entity becomes its own one-element block stored under its CurrentUuid. With
		/// doNotAddDuplicate set, an entity is skipped when the cache already holds that
		/// CurrentUuid, including one added earlier in the same list; other fields are not
		/// compared.
		/// </summary>
		public void AddData(List<NhCharacteristicValueData> data, bool doNotAddDuplicate)
		{
			foreach (var characValueData in data)
			{
				// Null Guids become Guid.Empty, a true flag maps to byte 0xff and anything else to
				// 0x00, a null speed to negative infinity, and the pre-alarm is stored as
				// PreAlarmConversionHelper.ToV100Style derives it from the main alarm and
				// pre-alarm.
				CharacValueDataTypePayload element = new CharacValueDataTypePayload
														 {
															 AlarmType = (ElsaFen.LibInternal.Basics.Enumerations.AlarmStatus)characValueData.AlarmType,
															 CharacteristicValueConfig = characValueData.CharacteristicValueConfigGuid.GetValueOrDefault(),
															 CurrentUuid = characValueData.CurrentUuid,
															 JobData = characValueData.JobDataGuid.GetValueOrDefault(),
															 MeasurementTimeStamp = characValueData.TimeStamp.Ticks,
															 Value = characValueData.Value,
															 SavedByAlarmStatusChange = characValueData.SavedByAlarmStatusChange == true ? (byte)0xff : (byte)0x00,
															 CharacValueLowerPreAlarm = characValueData.CharacteristicValueDataDetailsObject.LowerPreAlarm,
															 CharacValueMainAlarm = characValueData.CharacteristicValueDataDetailsObject.MainAlarm,
															 CharacValuePreAlarm = PreAlarmConversionHelper.ToV100Style(characValueData.CharacteristicValueDataDetailsObject.MainAlarm, characValueData.CharacteristicValueDataDetailsObject.PreAlarm),
															 CharacValueSpeed = characValueData.CharacteristicValueDataDetailsObject.Speed != null ? Convert.ToSingle(characValueData.CharacteristicValueDataDetailsObject.Speed.GetValueOrDefault()) : Single.NegativeInfinity
														 };
				if (!doNotAddDuplicate || !AlreadyInContainer(element))
				{
					AddData(new List<CharacValueDataTypePayload> { element }, element.CurrentUuid);
					cache.Add(element);
					// Re-sorting after each insert keeps the cache ordered for the next binary
					// search.
					cache.Sort(new CharacValuDeDataComparer());
				}
			}
		}

		protected bool AlreadyInContainer(CharacValueDataTypePayload element)
		{
			// A non-negative index means an entry with the same CurrentUuid exists.
			int index = cache.BinarySearch(element, new CharacValuDeDataComparer());
			return index >= 0;
		}

		/// <summary>
		/// Same mapping as GetAllData and GetData, applied to whatever the base iteration returned.
		/// </summary>
		private static List<NhCharacteristicValueData> ConvertPayload(IEnumerable<CharacValueDataTypePayload> rawlist)
		{
			var returnlist = new List<NhCharacteristicValueData>();

			foreach (var rawCharacValueData in rawlist)
			{
				NhCharacteristicValueDataDetails details = new NhCharacteristicValueDataDetails
															   {
																   LowerPreAlarm = rawCharacValueData.CharacValueLowerPreAlarm,
																   MainAlarm = rawCharacValueData.CharacValueMainAlarm
															   };

				if (Single.IsNegativeInfinity(rawCharacValueData.CharacValueSpeed))
				{
					details.Speed = null;
				}
				else
				{
					details.Speed = Convert.ToDouble(rawCharacValueData.CharacValueSpeed);
				}

				var characValueData = new NhCharacteristicValueData
											{
												AlarmType = (short)rawCharacValueData.AlarmType,
												CharacteristicValueConfigGuid = rawCharacValueData.CharacteristicValueConfig,
												JobDataGuid = rawCharacValueData.JobData,
												Value = rawCharacValueData.Value,
												SavedByAlarmStatusChange = (rawCharacValueData.SavedByAlarmStatusChange > 0),
												TimeStamp = new DateTime(rawCharacValueData.MeasurementTimeStamp, DateTimeKind.Utc),
												CurrentUuid = rawCharacValueData.CurrentUuid,
												CharacteristicValueDataDetails = details.ToXml()
											};
				returnlist.Add(characValueData);
			}
			return returnlist;
		}
		/// <summary>
		/// Collects payloads from every footer element, one LoadData call each, concatenated in
		/// footer order.
		/// </summary>
		private List<CharacValueDataTypePayload> GetAllElements()
		{
			List<DirectAccessHeaderElement> footer = GetAllFooterElements();
			List<CharacValueDataTypePayload> rawList = new List<CharacValueDataTypePayload>();

			foreach (DirectAccessHeaderElement element in footer)
			{

				List<CharacValueDataTypePayload> newlyAdded = LoadData<CharacValueDataTypePayload>(element);
				foreach (CharacValueDataTypePayload oneItem in newlyAdded)
				{
					rawList.Add(oneItem);
				}
			}

			return rawList;
		}
	}
}
