/*
 * Stores links between a characteristic-value Guid and a measurement Guid as payload blocks. Each
 * link added is written as its own block under its measurement Guid and mirrored in a cache that
 * groups measurement Guids by characteristic-value Guid, both levels kept sorted, which serves the
 * duplicate check and GetAllData. GetCache rebuilds that cache from every stored block;
 * BeginUpdate calls it before the base update so pairs already in the file are recognised as
 * duplicates.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
	[CLSCompliant(false)]
	public class NhCharacValueMeasureMapContainer:StructListContainer
	{
		protected override string Signature
		{
			get { return "FISS2D"; }
		}
		/// <summary>
		/// Maps each characteristic-value Guid to its measurement Guids in ascending order; a pair
		/// appears at most once.
		/// </summary>
		private SortedList<Guid, List<Guid>> cache = new SortedList<Guid, List<Guid>>();

		public NhCharacValueMeasureMapContainer(String fileName)
			: base(fileName)
		{

		}
		public NhCharacValueMeasureMapContainer()
		{
		}
		public List<NhCharacteristicValueDataMeasurementDataMap> GetFirst(out Guid insertIdentifier)
		{
			return ConvertPayload(GetFirst<CharacValueMeasureMapPayload>(out insertIdentifier));
		}
		public List<NhCharacteristicValueDataMeasurementDataMap> GetNext(out Guid insertIdentifier)
		{
			return ConvertPayload(GetNext<CharacValueMeasureMapPayload>(out insertIdentifier));
		}

		public override void BeginUpdate()
		{
			GetCache();
			base.BeginUpdate();
		}

		public List<NhCharacteristicValueDataMeasurementDataMap> GetAllData()
		{
			// The cache is loaded only when empty, so after BeginUpdate or AddData the result
			// comes from the cache as it stands rather than from storage.
			if (cache.Count == 0)
			{
				GetCache();
			}

			var returnlist = new List<NhCharacteristicValueDataMeasurementDataMap>();

			// Output is grouped by characteristic-value Guid in Guid order, with duplicates gone:
			// stored pairs (A,m2), (A,m1), (A,m1) yield (A,m1) then (A,m2).
			foreach (var pair in cache)
			{
				foreach (var item in pair.Value)
				{
					var charValMeasMap = new NhCharacteristicValueDataMeasurementDataMap
											 {
												 CharacteristicValueDataGuid = pair.Key,
												 MeasurementDataGuid = item
											 };
					returnlist.Add(charValMeasMap);
				}
			}
			return returnlist;
		}

		/// <summary>
		/// Reads the pairs stored under insertIdentifier from storage, in stored order, with no
		/// deduplication here.
		/// </summary>
		public List<NhCharacteristicValueDataMeasurementDataMap> GetData(Guid insertIdentifier)
		{
			List<CharacValueMeasureMapPayload> rawlist = GetData<CharacValueMeasureMapPayload>(insertIdentifier);
			var returnlist = new List<NhCharacteristicValueDataMeasurementDataMap>();

			foreach (var rawcharValMeasMap in rawlist)
			{
				var charValMeasMap = new NhCharacteristicValueDataMeasurementDataMap
										 {
											 CharacteristicValueDataGuid = rawcharValMeasMap.CharacteristicValueDataField,
											 MeasurementDataGuid = rawcharValMeasMap.MeasurementDataField
										 };
				returnlist.Add(charValMeasMap);
			}

			return returnlist;
		}

		/// <summary>
		/// Null Guids become Guid.Empty. With doNotAddDuplicate set, a pair already in the cache is
		/// skipped; since AddToCache runs right after each write, repeats within the same list are
		/// caught too.
		/// </summary>
		public void AddData(List<NhCharacteristicValueDataMeasurementDataMap> data, bool doNotAddDuplicate)
		{
			foreach (var dataMap in data)
			{
				CharacValueMeasureMapPayload element = new CharacValueMeasureMapPayload
														   {
															   CharacteristicValueDataField = dataMap.CharacteristicValueDataGuid.GetValueOrDefault(),
															   MeasurementDataField = dataMap.MeasurementDataGuid.GetValueOrDefault()
														   };
				if (!doNotAddDuplicate || !AlreadyInContainer(element))
				{
					AddData(new List<CharacValueMeasureMapPayload> { element }, element.MeasurementDataField);
					AddToCache(element);
				}
			}
		}

		/// <summary>
		/// True only when the characteristic-value key exists and its sorted list holds the
		/// measurement Guid.
		/// </summary>
		protected bool AlreadyInContainer(CharacValueMeasureMapPayload element)
		{
			if (cache.ContainsKey(element.CharacteristicValueDataField))
			{
				int index = cache[element.CharacteristicValueDataField].BinarySearch(element.MeasurementDataField);
				return index >= 0;
			}
			return false;
		}

		private static List<NhCharacteristicValueDataMeasurementDataMap> ConvertPayload(IEnumerable<CharacValueMeasureMapPayload> rawlist)
		{
			var returnlist = new List<NhCharacteristicValueDataMeasurementDataMap>();

			foreach (var rawcharValMeasMap in rawlist)
			{
				var charValMeasMap = new NhCharacteristicValueDataMeasurementDataMap
										 {
											 CharacteristicValueDataGuid = rawcharValMeasMap.CharacteristicValueDataField,
											 MeasurementDataGuid = rawcharValMeasMap.MeasurementDataField
										 };
				returnlist.Add(charValMeasMap);
			}
			return returnlist;
		}
		/// <summary>
		/// Replaces the cache with a fresh one filled from every footer element's payloads.
		/// </summary>
		private void GetCache()
		{
			List<DirectAccessHeaderElement> footer = GetAllFooterElements();
			cache = new SortedList<Guid, List<Guid>>();

			foreach (DirectAccessHeaderElement element in footer)
			{
				List<CharacValueMeasureMapPayload> newlyAdded = LoadData<CharacValueMeasureMapPayload>(element);
				foreach (CharacValueMeasureMapPayload oneItem in newlyAdded)
				{
					AddToCache(oneItem);
				}
			}
		}
		private void AddToCache(CharacValueMeasureMapPayload element)
		{
			if (cache.ContainsKey(element.CharacteristicValueDataField))
			{
				int index = cache[element.CharacteristicValueDataField].BinarySearch(element.MeasurementDataField);
				// A negative binary-search result means the Guid is missing; it is appended and
				// the list re-sorted so later searches stay valid.
				if (index < 0)
				{
					List<Guid> list = cache[element.CharacteristicValueDataField];
					list.Add(element.MeasurementDataField);
					list.Sort();
				}
			}
			else
			{
				cache.Add(element.CharacteristicValueDataField, new List<Guid> { element.MeasurementDataField });
			}
		}
	}
}
