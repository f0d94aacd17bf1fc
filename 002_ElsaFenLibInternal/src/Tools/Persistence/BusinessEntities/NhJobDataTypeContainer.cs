/*
 * Stores job records as payload blocks, one block per job under its CurrentUuid, and converts them
 * back to entity objects with UTC timestamps. A cache sorted by JobDataComparer is filled by
 * BeginUpdate and extended by AddData, and AlreadyInContainer binary-searches it, so the duplicate
 * check sees stored jobs only after BeginUpdate has run.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
	[CLSCompliant(false)]
	public class NhJobDataTypeContainer:StructListContainer
	{
		protected override string Signature
		{
			get { return "FISS2A"; }
		}
		/// <summary>
		/// Must stay sorted with JobDataComparer, the comparer BinarySearch is given; each insert
		/// re-sorts.
		/// </summary>
		private List<JobDataTypePayload> cache = new List<JobDataTypePayload>();

		public NhJobDataTypeContainer()
		{

		}
		public NhJobDataTypeContainer(String fileName)
			: base(fileName)
		{

		}
		public override void BeginUpdate()
		{
			cache.Clear();
			cache = GetAllElements();
			cache.Sort(new JobDataComparer());
			base.BeginUpdate();
		}


		/// <summary>
		/// Reads all blocks from storage on each call; the cache is not used.
		/// </summary>
		public List<NhJobData> GetAllData()
		{
			List<JobDataTypePayload> rawlist = GetAllElements();
			var returnlist = new List<NhJobData>();

			foreach (var rawJobData in rawlist)
			{
				// Stored ticks are read back as UTC regardless of the DateTimeKind they were
				// written with.
				var jobData = new NhJobData
								   {
									   CurrentUuid = rawJobData.CurrentUuidField,
									   JobConfigGuid = rawJobData.JobConfigField,
									   TimeStamp = new DateTime(rawJobData.MeasurementTimeStampField, DateTimeKind.Utc)
								   };
				returnlist.Add(jobData);
			}

			return returnlist;
		}

		public List<JobDataTypePayload> GetAllRawData()
		{
			return GetAllElements();
		}


		/// <summary>
		/// Same conversion, limited to payloads stored under insertIdentifier.
		/// </summary>
		public List<NhJobData> GetData(Guid insertIdentifier)
		{
			List<JobDataTypePayload> rawlist = GetData<JobDataTypePayload>(insertIdentifier);
			var returnlist = new List<NhJobData>();

			foreach (var rawJobData in rawlist)
			{
				var jobData = new NhJobData
								   {
									   CurrentUuid = rawJobData.CurrentUuidField,
									   JobConfigGuid = rawJobData.JobConfigField,
									   TimeStamp = new DateTime(rawJobData.MeasurementTimeStampField, DateTimeKind.Utc)
								   };
				returnlist.Add(jobData);
			}
			return returnlist;
		}


		/// <summary>
		/// A null JobConfigGuid is stored as Guid.Empty. Jobs the cache already matches are skipped
		/// when doNotAddDuplicate is set, including repeats within the same list, since each
		/// written job joins the cache at once.
		/// </summary>
		public void AddData(List<NhJobData> data, bool doNotAddDuplicate)
		{

			foreach (var jobData in data)
			{
				JobDataTypePayload element = new JobDataTypePayload
												 {
													 CurrentUuidField = jobData.CurrentUuid,
													 JobConfigField = jobData.JobConfigGuid.GetValueOrDefault(),
													 MeasurementTimeStampField = jobData.TimeStamp.Ticks
												 };
				if (!doNotAddDuplicate || !AlreadyInContainer(element))
				{
					AddData(new List<JobDataTypePayload> { element }, element.CurrentUuidField);
					cache.Add(element);
					cache.Sort(new JobDataComparer());
				}
			}
		}

		protected bool AlreadyInContainer(JobDataTypePayload element)
		{
			int index = cache.BinarySearch(element, new JobDataComparer());
			return index >= 0;
		}
		/// <summary>
		/// Concatenates the payloads of every footer element in footer order.
		/// </summary>
		private List<JobDataTypePayload> GetAllElements()
		{
			List<DirectAccessHeaderElement> footer = GetAllFooterElements();
			List<JobDataTypePayload> rawList = new List<JobDataTypePayload>();

			foreach (DirectAccessHeaderElement element in footer)
			{

				List<JobDataTypePayload> newlyAdded = LoadData<JobDataTypePayload>(element);
				foreach (JobDataTypePayload oneItem in newlyAdded)
				{
					rawList.Add(oneItem);
				}
			}

			return rawList;
		}
	}
}
