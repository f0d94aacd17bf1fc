/*
 * Provides an abstract NHibernate data layer that turns lists of NhRelationalObject criteria into
 * HQL text and runs selects, counts, updates and deletes through a session the caller passes in.
 * Select and count queries name their parameters by criterion position ("parameter0",
 * "parameter1", …), and SetParameter binds them in the same order as CreateSelectHql writes them.
 * When the list values in the criteria add up to more than MaxAllowedParameters, the criteria are
 * cut into slices, one query runs per slice, and the partial results are merged or summed. Write
 * methods either work inside the session's current transaction (UseSessionTransaction) or open,
 * commit and roll back their own. Failures are logged with the connection string minus its
 * password and then rethrown, except for UpdateEntities with ownTransaction, which returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.NhEntities;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Tools.Aggregators;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Proxy;
using NHibernate.Util;

namespace ElsaFen.LibInternal.Database.Model.Services
{
	/// <summary>
	/// Holds no state besides the optional logger. Subclasses must supply the three abstract
	/// members and may override the no-op hooks PatchPrimaryKey, SwitchMode and DeferForeignKeys
	/// and the empty Dispose(bool).
	/// </summary>
	public abstract class BaseDataLayerService : IDataLayerService, IDisposable
	{
		// Note for SQLite the limits are different!
		private const int MaxAllowedParameters = 32766;
		/// <summary>
		/// Set only through the MessageLogger setter; while it is null, every read of the property
		/// goes to ServiceAggregator again.
		/// </summary>
		private IMessageLogger messageLogger;

		//Needs to be implemented by Database, because of the generic method with constraint
		public abstract T LoadEntity<T>(Guid currentGuid, LoadActiveOptions options, ISession session) where T : NhCurrentUuidEntity, new();

		// needs to be implemented because of the generic methods with strict constrains 
		public abstract bool DeletePermanent<T>(IList<Guid> currentUuids, string tableName, ISession session) where T : NhCurrentUuidEntity, new();

		// needs to be implemented because of the "Where in" criteria and the algorithm for finding the correct DataItem/MetaData-Id
		public abstract bool InsertIfNotExists<T>(Dictionary<string, object> properties, string checkProperty, string tableName, bool ownTransaction, ISession session) where T : NhCurrentUuidEntity, new();



		public IMessageLogger MessageLogger
		{
			// The fallback is not stored, so a logger registered later is picked up on the next
			// read.
			get { return messageLogger ?? ServiceAggregator.Get<IMessageLogger>(); }
			set { messageLogger = value; }
		}

		public virtual List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties, ISession currentSession) where T : NhCurrentUuidEntity, new()
		{
			// Unspecified order with a null orderBy means CreateSelectHql writes no ORDER BY
			// clause.
			return LoadEntities<T>(criteriaProperties, NhSortOrder.Unspecified, null, currentSession);
		}

		/// <summary>
		/// Builds the HQL once and reuses it for every slice, because each slice keeps every
		/// criterion in its original position and the "parameter{i}" names still match. Sliced
		/// results are concatenated, so an entity matched by two slices appears twice. For example,
		/// 70000 ids give slices of 32000, 32000 and 6000 ids, and the result is three queries
		/// appended in that order.
		/// </summary>
		public virtual List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder, string orderBy, ISession session) where T : NhCurrentUuidEntity, new()
		{
			string hql = CreateSelectHql<T>(criteriaProperties, null, sortOrder, orderBy);

			List<T> result = new List<T>();

			// The sliced path is logged at Error level although it is handled here and the query
			// still runs.
			if (CheckNumberOfParametersCritical(criteriaProperties))
			{
				MessageLogger.Log(LoggerLevels.Error, "#7705: Handled exceeded parameter count in LoadEntities");
				List<IList<NhRelationalObject>> criteriaList = SliceCriteriaProperties(criteriaProperties);
				foreach (IList<NhRelationalObject> criteria in criteriaList)
				{
					var query = session.CreateQuery(hql);
					SetParameter(query, criteria);
					var resultPart = query.List<T>();

					if (resultPart != null)
					{
						result.AddRange(resultPart);
					}
				}
			}
			else
			{
				var query = session.CreateQuery(hql);
				SetParameter(query, criteriaProperties);
				var resultPart = query.List<T>();

				if (resultPart != null)
				{
					// The unsliced path replaces the empty list with a copy of the query result.
					result = new List<T>(resultPart);
				}
			}

			return result;
		}

		public virtual T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties, ISession currentSession) where T : NhCurrentUuidEntity, new()
		{
			return LoadEntity<T>(criteriaProperties, NhSortOrder.Unspecified, null, currentSession);
		}

		public virtual T LoadEntity<T>(IList<NhRelationalObject> criteriaProperties, NhSortOrder sortOrder, string orderBy, ISession session) where T : NhCurrentUuidEntity, new()
		{
			// With no session the caller gets a fresh empty T, not null; a query that matches
			// nothing returns null instead.
			if (session == null)
			{
				return new T();
			}

			string hql = CreateSelectHql<T>(criteriaProperties, null, sortOrder, orderBy);

			List<T> result = new List<T>();

			if (CheckNumberOfParametersCritical(criteriaProperties))
			{
				MessageLogger.Log(LoggerLevels.Error, "#7705: Handled exceeded parameter count in LoadEntities");
				List<IList<NhRelationalObject>> criteriaList = SliceCriteriaProperties(criteriaProperties);
				foreach (IList<NhRelationalObject> criteria in criteriaList)
				{
					var query = session.CreateQuery(hql);
					SetParameter(query, criteria);

					// Each slice holds other ids of the list, so across slices the first non-empty
					// batch seeds the result and each later batch adds its entities to it.
					if (result.Count == 0)
					{
						result.AddRange(query.List<T>());
					}
					else
					{
						// Union keeps only one of several entities that are equal under T's
						// Equals, so one entity found in two slices is not listed twice.
						result = result.Union(new List<T>(query.List<T>())).ToList();
					}
				}
			}
			else
			{
				var query = session.CreateQuery(hql);
				SetParameter(query, criteriaProperties);
				// Limiting the query to one row keeps UniqueResult from throwing when several rows
				// match; the first row in query order wins. When nothing matches, UniqueResult
				// gives null, that null is added, and the list holds one null entry.
				query.SetMaxResults(1);
				result.Add(query.UniqueResult<T>());
			}

			// Only the sliced path can collect more than one entity; each one is logged before the
			// first is returned.
			if (result.Count > 1)
			{
				foreach (var item in result)
				{
					MessageLogger.Log(LoggerLevels.Error, $"#7705: Non unique result in LoadEntity: {item.CurrentId}; {item.CurrentUuid.ToString()}");
				}
			}

			// A split query that matched in no slice leaves the list empty, and null is returned
			// as for the unsliced query.
			return result.FirstOrDefault();
		}

		public virtual List<T> LoadEntities<T>(LoadActiveOptions options, ISession session) where T : NhCurrentUuidEntity, new()
		{
			var entityType = typeof(T);
			// The list starts empty, so for types without an Active property the call loads every
			// row of T.
			var criteria = new List<NhRelationalObject>();
			AddLoadOptions(criteria, options, entityType);
			return LoadEntities<T>(criteria, session);
		}

		public virtual long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties, ISession session) where T : NhCurrentUuidEntity, new()
		{

			// The single select item contains COUNT, so CreateSelectHql writes it as
			// "COUNT(h.CurrentId) as cnt" without the "h." prefix.
			string hql = CreateSelectHql<T>(criteriaProperties, new List<string> { "COUNT(h.CurrentId)" }, NhSortOrder.Unspecified);
			long resultCount = 0;

			if (CheckNumberOfParametersCritical(criteriaProperties))
			{
				MessageLogger.Log(LoggerLevels.Error, "#7705: Handled exceeded parameter count in NumberOfEntities");
				List<IList<NhRelationalObject>> criteriaList = SliceCriteriaProperties(criteriaProperties);
				foreach (IList<NhRelationalObject> criteria in criteriaList)
				{
					var query = session.CreateQuery(hql);
					SetParameter(query, criteria);
					var tmp = query.UniqueResult();
					// Each slice's count is added to the running total; UniqueResult returns the
					// count boxed, hence the conversion, and a null counts as zero.
					resultCount += tmp != null ? Convert.ToInt64(tmp) : 0;
				}
			}
			else
			{
				var query = session.CreateQuery(hql);
				SetParameter(query, criteriaProperties);
				var tmp = query.UniqueResult();
				resultCount = tmp != null ? Convert.ToInt64(tmp) : 0;
			}

			return resultCount;
		}

		/// <summary>
		/// The given properties of the first matching entity, by property name; empty when none
		/// matches.
		/// </summary>
		public virtual Dictionary<string, object> LoadProperties<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties, NhSortOrder sortOrder, string orderBy, ISession session) where T : NhCurrentUuidEntity, new()
		{
			return LoadPropertiesList<T>(criteriaProperties, loadProperties, sortOrder, orderBy, session).FirstOrDefault() ?? new Dictionary<string, object>();
		}

		/// <summary>
		/// The given properties of each matching entity, by property name.
		/// </summary>
		public virtual List<Dictionary<string, object>> LoadPropertiesList<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties, NhSortOrder sortOrder, string orderBy, ISession session) where T : NhCurrentUuidEntity, new()
		{
			// The criteria are bound in one query here, without the parameter check or slicing
			// that the other load methods use.
			var query = session.CreateQuery(CreateSelectHql<T>(criteriaProperties, loadProperties, sortOrder, orderBy));
			SetParameter(query, criteriaProperties);
			var result = new List<Dictionary<string, object>>();
			foreach (var row in query.List())
			{
				// One selected property comes back as the value itself, several as an array.
				var values = loadProperties.Count == 1 ? new[] { row } : (object[])row;
				var properties = new Dictionary<string, object>();
				for (var i = 0; i < loadProperties.Count; i++)
				{
					// Keys are the property names exactly as passed, so the caller reads the
					// values back under its own spelling.
					properties[loadProperties[i]] = values[i];
				}

				result.Add(properties);
			}

			return result;
		}

		/// <summary>
		/// The entity name comes from EntityTypeFullname, so a lazy proxy is saved under its real
		/// mapped class. The method returns true on success and throws on failure; it never returns
		/// false.
		/// </summary>
		public virtual bool SaveEntity<T>(T entity, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new()
		{
			try
			{
				// In UseSessionTransaction mode the caller owns the transaction, so nothing is committed or
				// rolled back here.
				if (mode.Equals(TransactionMode.UseSessionTransaction))
				{
					session.SaveOrUpdate(EntityTypeFullname(entity), entity);
					return true;
				}

				// In own-transaction mode a failure is logged in the inner catch, rolled back,
				// rethrown and then logged again by the outer catch.
				using (ITransaction transaction = session.BeginTransaction())
				{
					try
					{
						session.SaveOrUpdate(EntityTypeFullname(entity), entity);

						transaction.Commit();
						return true;
					}
					catch (Exception ex)
					{
						LogException(entity, session, ex, LogDataBaseOperation.Save);
						transaction.Rollback();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				LogException(entity, session, ex, LogDataBaseOperation.Save);
				throw;
			}
		}

		public virtual bool SaveEntities<T>(IList<T> entities, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new()
		{
			// Holds the item being written, so the log names the entity that failed and not just
			// the type.
			T entity = default(T);
			try
			{
				if (mode.Equals(TransactionMode.UseSessionTransaction))
				{
					foreach (T item in entities)
					{
						entity = item;
						session.SaveOrUpdate(EntityTypeFullname(item), item);
					}


					return true;
				}

				using (ITransaction transaction = session.BeginTransaction())
				{
					try
					{
						foreach (T item in entities)
						{
							entity = item;
							session.SaveOrUpdate(EntityTypeFullname(item), item);
						}

						transaction.Commit();
						return true;
					}
					catch (Exception ex)
					{
						LogException(entity, session, ex, LogDataBaseOperation.Save);
						transaction.Rollback();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				LogException(entity, session, ex, LogDataBaseOperation.Save);
				throw;
			}
		}

		/// <summary>
		/// PatchPrimaryKey runs before Update and inside the same transaction; the base version
		/// does nothing, and subclasses can adjust the key there.
		/// </summary>
		public virtual bool UpdateEntity<T>(T entity, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new()
		{
			try
			{
				// Update, unlike SaveOrUpdate, expects the entity to exist already in the
				// database.
				var nhCurrentUuidEntity = (NhCurrentUuidEntity)entity;

				if (mode.Equals(TransactionMode.UseSessionTransaction))
				{
					PatchPrimaryKey(nhCurrentUuidEntity, session);
					session.Update(EntityTypeFullname(entity), entity);
					return true;
				}

				using (ITransaction transaction = session.BeginTransaction())
				{
					try
					{
						PatchPrimaryKey(nhCurrentUuidEntity, session);
						session.Update(EntityTypeFullname(entity), entity);
						transaction.Commit();
						return true;
					}
					catch (Exception ex)
					{
						LogException(entity, session, ex, LogDataBaseOperation.Update);
						transaction.Rollback();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				LogException(entity, session, ex, LogDataBaseOperation.Update);
				throw;
			}
		}

		public virtual bool InsertEntity<T>(T entity, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new()
		{
			try
			{
				if (mode.Equals(TransactionMode.UseSessionTransaction))
				{
					// Save always inserts, unlike SaveOrUpdate in SaveEntity.
					session.Save(EntityTypeFullname(entity), entity);
					return true;
				}

				using (ITransaction transaction = session.BeginTransaction())
				{
					try
					{
						session.Save(EntityTypeFullname(entity), entity);
						transaction.Commit();
						return true;
					}
					catch (Exception ex)
					{
						LogException(entity, session, ex, LogDataBaseOperation.Insert);
						transaction.Rollback();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				LogException(entity, session, ex, LogDataBaseOperation.Insert);
				throw;
			}
		}

		public virtual bool InsertEntity<T>(T entity, ISession session, TransactionMode mode, bool generateId) where T : NhCurrentUuidEntity, new()
		{
			
			// generateId is not used here; this overload behaves exactly like the one without it.
			return InsertEntity(entity, session, mode);
		}

		public virtual bool InsertEntities<T>(IList<T> entities, ISession session, TransactionMode mode) where T : NhCurrentUuidEntity, new()
		{
			T entity = default(T);
			try
			{
				if (mode.Equals(TransactionMode.UseSessionTransaction))
				{
					foreach (T item in entities)
					{
						entity = item;
						session.Save(EntityTypeFullname(item), item);
					}

					return true;
				}

				using (ITransaction transaction = session.BeginTransaction())
				{
					try
					{
						foreach (T item in entities)
						{
							entity = item;
							session.Save(EntityTypeFullname(item), item);
						}

						transaction.Commit();
						return true;
					}
					catch (Exception ex)
					{
						LogException(entity, session, ex, LogDataBaseOperation.Insert);
						// Cleared after the inner log so that the outer catch logs the failure
						// again without the entity's ids.
						entity = default(T);
						transaction.Rollback();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				LogException(entity, session, ex, LogDataBaseOperation.Insert);
				throw;
			}
		}

		public virtual bool RemoveEntities<T>(IList<T> entities, ISession session, TransactionMode mode, Guid? userId) where T : NhCurrentUuidEntity, new()
		{
			T entity = default(T);
			// Removal is a soft delete through the Active column, so types without INhActiveEntity
			// are refused with false, as are a null session and a null list.
			if (session == null || entities == null || !HasActiveProperty(typeof(T)))
			{
				return false;
			}

			// An empty list succeeds without opening a transaction.
			if (entities.Count == 0)
			{
				return true;
			}

			var changeProperty = new Dictionary<string, object>();

			if (HasChangeProperty(typeof(T)))
			{
				// ChangeUser is written only for types implementing IChangeData, as the text of
				// the mapped ChangeUserString.
				changeProperty.Add("ChangeUserString", userId?.ToString());
			}

			// Removal sets Active to false. The criteria list is shared across the loop, and each
			// item appends its own CurrentId to it before UpdateEntities runs.
			changeProperty.Add("Active", false);
			var uuids = new List<NhRelationalObject>();

			try
			{
				if (mode.Equals(TransactionMode.UseSessionTransaction))
				{
					foreach (T item in entities)
					{
						entity = item;
						uuids.Add(new NhRelationalObject("CurrentId", item.CurrentId));
						if (HasChangeProperty(typeof(T)))
						{
							// The cast cannot fail, because HasChangeProperty has already checked
							// that T implements IChangeData. Each item writes its own ChangeDate
							// into the shared dictionary before its update runs.
							changeProperty["ChangeDate"] = ((IChangeData)item).ChangeDate;
						}

						// The bool returned by UpdateEntities is ignored, so an update that
						// changes no rows still counts as success.
						UpdateEntities<T>(changeProperty, uuids, session);
					}

					return true;
				}

				using (ITransaction transaction = session.BeginTransaction())
				{
					try
					{
						foreach (T item in entities)
						{
							entity = item;
							uuids.Add(new NhRelationalObject("CurrentId", item.CurrentId));
							if (HasChangeProperty(typeof(T)))
							{
								changeProperty["ChangeDate"] = ((IChangeData)item).ChangeDate;
							}

							UpdateEntities<T>(changeProperty, uuids, session);
						}

						transaction.Commit();
						return true;
					}
					catch (Exception ex)
					{
						LogException(entity, session, ex, LogDataBaseOperation.Delete);
						entity = default(T);
						transaction.Rollback();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				LogException(entity, session, ex, LogDataBaseOperation.Delete);
				throw;
			}
		}

		public virtual bool Exists<T>(IList<NhRelationalObject> criteriaProperties, ISession session) where T : NhCurrentUuidEntity, new()
		{
			// Goes through NumberOfEntities, so long criteria lists are sliced here as well.
			return NumberOfEntities<T>(criteriaProperties, session) > 0;
		}

		/// <inheritdoc />
		public virtual int DeletePermanent<T>(IList<NhRelationalObject> criteriaProperties, TransactionMode mode, ISession currentSession) where T : NhCurrentUuidEntity, new()
		{
			if (currentSession == null)
			{
				throw new ArgumentNullException(nameof(currentSession));
			}

			if (criteriaProperties == null)
			{
				throw new ArgumentNullException(nameof(criteriaProperties));
			}

			// Uses the short class name as the HQL entity name. Unlike the select path, parameters
			// are named after their property, so ":Active" binds to Active.
			string hql = $"DELETE FROM {typeof(T).Name} WHERE ";
			string whereCondition = string.Empty;

			foreach (NhRelationalObject crit in criteriaProperties)
			{
				var criteriaOperator = string.Empty;
				switch (crit.Operator)
				{
					case SqlRelationalOperator.Eq:
						criteriaOperator = "=";
						break;
					case SqlRelationalOperator.Ge:
						criteriaOperator = ">=";
						break;
					case SqlRelationalOperator.Gt:
						criteriaOperator = ">";
						break;
					case SqlRelationalOperator.Le:
						criteriaOperator = "<=";
						break;
					case SqlRelationalOperator.Like:
						criteriaOperator = "LIKE";
						break;
					case SqlRelationalOperator.Lt:
						criteriaOperator = "<";
						break;
					case SqlRelationalOperator.Not:
						criteriaOperator = "<>";
						break;
				}

				whereCondition = string.IsNullOrEmpty(whereCondition) ? $"{crit.PropertyName} {criteriaOperator} :{crit.PropertyName}" : $"{whereCondition} AND {crit.PropertyName} {criteriaOperator} :{crit.PropertyName}";
			}

			hql = $"{hql} {whereCondition}";

			try
			{
				if (mode == TransactionMode.UseSessionTransaction)
				{
					IQuery query = currentSession.CreateQuery(hql);

					foreach (NhRelationalObject crit in criteriaProperties)
					{
						query.SetParameter(crit.PropertyName, crit.Value);
					}

					// Returns the number of rows that ExecuteUpdate reports as deleted.
					return query.ExecuteUpdate();
				}

				using (ITransaction transaction = currentSession.BeginTransaction())
				{
					try
					{
						IQuery query = currentSession.CreateQuery(hql);

						foreach (NhRelationalObject crit in criteriaProperties)
						{
							query.SetParameter(crit.PropertyName, crit.Value);
						}

						var result = query.ExecuteUpdate();

						transaction.Commit();

						return result;
					}
					catch (Exception ex)
					{
						this.LogCommandException(hql, criteriaProperties, currentSession, ex, LogDataBaseOperation.Delete);
						transaction.Rollback();
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				this.LogCommandException(hql, criteriaProperties, currentSession, ex, LogDataBaseOperation.Delete);
				throw;
			}
		}

		/// <summary>
		/// The two modes handle failure differently: with ownTransaction the error is logged,
		/// rolled back and reported as false; without it, the error is logged and rethrown for the
		/// caller's transaction to handle.
		/// </summary>
		public virtual bool UpdateEntities<T>(Dictionary<string, object> changeProperties, IList<NhRelationalObject> checkProperties, bool ownTransaction, ISession currentSession) where T : NhCurrentUuidEntity, new()
		{
			bool result;
			if (ownTransaction)
			{
				using (var transaction = currentSession.BeginTransaction())
				{
					try
					{
						result = UpdateEntities<T>(changeProperties, checkProperties, currentSession);
						transaction.Commit();

					}
					catch (Exception ex)
					{
						LogException(ex.Message, ex);
						result = false;
						transaction.Rollback();
					}
				}

				return result;
			}

			try
			{
				result = UpdateEntities<T>(changeProperties, checkProperties, currentSession);
			}
			catch (Exception ex)
			{
				LogException(ex.Message, ex);
				throw;
			}

			return result;
		}

		/// <inheritdoc />
		public virtual void PatchPrimaryKey(NhCurrentUuidEntity data, ISession currentSession)
		{
			// Do nothing, primary key is always valid
		}

		/// <inheritdoc />
		public virtual void SwitchMode(NhDatabaseMode mode, ISession currentSession)
		{
			// Do nothing, because it is usually handled in the DI container for providing the database connection
		}

		public virtual void DeferForeignKeys(ISession currentSession)
		{
			// Do nothing, because it is usually handled in the DI container for providing the database connection
		}

		#region helper
		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Updates all Entities of type T fulfilling the criteria.
		/// </summary>
		/// <param name="changeProperties">Key = PropertyName; Value = PropertyValue</param>
		/// <param name="checkProperties">Key = PropertyName; Value = Check object; Operator = operator of the check</param>
		/// <param name="currentSession">Session for database connection.</param>
		/// <typeparam name="T">Type of the Entity.</typeparam>
		/// <returns>True if successful.</returns>
		public bool UpdateEntities<T>(Dictionary<string, object> changeProperties, IList<NhRelationalObject> checkProperties, ISession currentSession)
		{
			// Example: changes {Active: false} with the check CurrentId Eq 5 give "UPDATE NhFoo
			// SET Active = :Active WHERE CurrentId = :CurrentId", where NhFoo is the short name of
			// T.
			string hql = $"UPDATE {typeof(T).Name} SET";

			// False until the first assignment is written; after that each further assignment is
			// preceded by a comma.
			bool firstItem = false;
			foreach (var changeProperty in changeProperties)
			{
				if (firstItem)
				{
					hql = $"{hql}, {changeProperty.Key} = :{changeProperty.Key}";
				}
				else
				{
					hql = $"{hql} {changeProperty.Key} = :{changeProperty.Key}";
					firstItem = true;
				}
			}

			hql = $"{hql} WHERE";


			string whereCondition = string.Empty;

			// Each check becomes "Property op :Property", and the checks are joined with AND.
			foreach (NhRelationalObject crit in checkProperties)
			{
				var criteriaOperator = string.Empty;
				switch (crit.Operator)
				{
					case SqlRelationalOperator.Eq:
						criteriaOperator = "=";
						break;
					case SqlRelationalOperator.Ge:
						criteriaOperator = ">=";
						break;
					case SqlRelationalOperator.Gt:
						criteriaOperator = ">";
						break;
					case SqlRelationalOperator.Le:
						criteriaOperator = "<=";
						break;
					case SqlRelationalOperator.Like:
						criteriaOperator = "LIKE";
						break;
					case SqlRelationalOperator.Lt:
						criteriaOperator = "<";
						break;
					case SqlRelationalOperator.Not:
						criteriaOperator = "<>";
						break;
				}

				whereCondition = string.IsNullOrEmpty(whereCondition) ? $"{crit.PropertyName} {criteriaOperator} :{crit.PropertyName}" : $"{whereCondition} AND {crit.PropertyName} {criteriaOperator} :{crit.PropertyName}";
			}

			hql = $"{hql} {whereCondition}";

			var query = currentSession.CreateQuery(hql);

			foreach (NhRelationalObject crit in checkProperties)
			{
				query.SetParameter(crit.PropertyName, crit.Value);
			}

			// Change values are bound after check values, so if a property name appears in both,
			// the change value is the one bound to that name.
			foreach (var changeProperty in changeProperties)
			{
				query.SetParameter(changeProperty.Key, changeProperty.Value);
			}

			try
			{
				// True only when at least one row was changed.
				return query.ExecuteUpdate() > 0;
			}
			catch (Exception ex)
			{
				// Logs the HQL together with the change values, then rethrows.
				LogCommandException(hql, changeProperties, currentSession, ex, LogDataBaseOperation.Delete);
				throw;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		protected void SetParameter(IQuery query, IList<NhRelationalObject> criteriaProperties)
		{
			// The index i gives the parameter name "parameter{i}", matching what CreateSelectHql
			// wrote for the same criterion.
			for (var i = 0; i < criteriaProperties.Count; i++)
			{

				// Eq and Not with a null value were written as "is null" and "is not null", which
				// have no placeholder to bind.
				if ((criteriaProperties[i].Operator == SqlRelationalOperator.Eq || criteriaProperties[i].Operator == SqlRelationalOperator.Not) && criteriaProperties[i].Value == null)
				{
					continue;
				}

				var resultList = criteriaProperties[i].Value as IList;
				if (resultList != null)
				{
					if (resultList.Count > 0)
					{
						query.SetParameterList($"parameter{i}", resultList);
					}
					else
					{
						// An empty list still needs a value for "IN (:parameterN)", so the default
						// of its element type is bound: 0 for List<long>, null for List<string>.
						// Single requires the list type to have exactly one generic argument and
						// throws otherwise.
						Type[] subtypeArray = resultList.GetType().GetGenericArguments();
						Type subtype = subtypeArray.Single();
						object empty = subtype.IsValueType ? Activator.CreateInstance(subtype) : null;
						query.SetParameter($"parameter{i}", empty);
					}
				}
				else
				{
					query.SetParameter($"parameter{i}", criteriaProperties[i].Value);
				}
			}
		}

		/// <summary>
		/// Example: the criteria [Active Eq true, CurrentId In ids] with ascending order on "Name"
		/// give "FROM NhFoo h WHERE h.Active = :parameter0 AND h.CurrentId IN (:parameter1) ORDER
		/// BY h.Name ASC". Without load properties the query selects whole entities.
		/// </summary>
		protected string CreateSelectHql<T>(IList<NhRelationalObject> criteriaProperties, IList<string> loadProperties, NhSortOrder sortOrder = NhSortOrder.Unspecified, string orderBy = null) where T : class, new()
		{
			if (criteriaProperties == null)
			{
				throw new ArgumentNullException(nameof(criteriaProperties));
			}

			var hql = $"FROM {typeof(T).Name} h";

			if (loadProperties != null && loadProperties.Count > 0)
			{
				string properties;
				// An item containing COUNT is taken as an aggregate expression and is written
				// without the "h." prefix.
				if (loadProperties.Count == 1 && loadProperties[0].Contains("COUNT"))
				{
					properties = $"{loadProperties[0]} as {"cnt"}";
				}
				else
				{
					properties = $"h.{loadProperties[0]}";
					for (var i = 1; i < loadProperties.Count; i++)
					{
						properties = $"{properties}, h.{loadProperties[i]}";
					}
				}

				hql = $"SELECT {properties} {hql}";
			}

			if (criteriaProperties.Count > 0)
			{
				hql = $"{hql} WHERE";
				for (var i = 0; i < criteriaProperties.Count; i++)
				{
					if (i != 0)
					{
						hql = $"{hql} AND";
					}

					switch (criteriaProperties[i].Operator)
					{
						case SqlRelationalOperator.Eq:
							hql = criteriaProperties[i].Value != null
								? $"{hql} h.{criteriaProperties[i].PropertyName} = :{"parameter" + i}"
								: $"{hql} h.{criteriaProperties[i].PropertyName} is null";

							break;
						case SqlRelationalOperator.Not:
							hql = criteriaProperties[i].Value != null
								? $"{hql} h.{criteriaProperties[i].PropertyName} <> :{"parameter" + i}"
								: $"{hql} h.{criteriaProperties[i].PropertyName} is not null";

							break;
						case SqlRelationalOperator.Ge:
							hql = $"{hql} h.{criteriaProperties[i].PropertyName} >= :{"parameter" + i}";
							break;
						case SqlRelationalOperator.Gt:
							hql = $"{hql} h.{criteriaProperties[i].PropertyName} > :{"parameter" + i}";
							break;
						case SqlRelationalOperator.Le:
							hql = $"{hql} h.{criteriaProperties[i].PropertyName} <= :{"parameter" + i}";
							break;
						case SqlRelationalOperator.Lt:
							hql = $"{hql} h.{criteriaProperties[i].PropertyName} < :{"parameter" + i}";
							break;
						case SqlRelationalOperator.Like:
							hql = $"{hql} h.{criteriaProperties[i].PropertyName} LIKE :{"parameter" + i}";
							break;
						case SqlRelationalOperator.In:
							hql = $"{hql} h.{criteriaProperties[i].PropertyName} IN (:{"parameter" + i})";
							break;
						case SqlRelationalOperator.Nin:
							hql = $"{hql} h.{criteriaProperties[i].PropertyName} NOT IN (:{"parameter" + i})";
							break;
					}
				}
			}

			// Sorting needs both a property and a direction; if either is missing, no ORDER BY is
			// written.
			if (orderBy != null && sortOrder != NhSortOrder.Unspecified)
			{
				hql = $"{hql} ORDER BY h.{orderBy} {(sortOrder == NhSortOrder.Ascending ? "ASC" : "DESC")}";
			}

			return hql;
		}

		/// <summary>
		/// Builds a multi-line message from the operation, T, the entity's ids when an entity is
		/// given, the connection string without its password, and the caller's line and member name
		/// filled in by the compiler.
		/// </summary>
		protected void LogException<T>(T entity, ISession session, Exception exception, LogDataBaseOperation operation, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null) where T : NhCurrentUuidEntity, new()
		{
			var message = string.Empty;

			switch (operation)
			{
				case LogDataBaseOperation.Insert:
					message += $"{GetType() + ".InsertEntity<" + typeof(T)}>;" + Environment.NewLine;
					break;
				case LogDataBaseOperation.Update:
					message += $"{GetType() + ".UpdateEntity<" + typeof(T)}>;" + Environment.NewLine;
					break;
				case LogDataBaseOperation.Save:
					message += $"{GetType() + ".SaveEntity<" + typeof(T)}>" + Environment.NewLine;
					break;
				case LogDataBaseOperation.Delete:
					message += $"{GetType() + ".DeleteEntity<" + typeof(T)}>;" + Environment.NewLine;
					break;
			}

			if (entity != null)
			{
				message += "CurrentUuid" + entity.CurrentUuid + ";" + Environment.NewLine;
				message += "CurrentId" + entity.CurrentId + ";" + Environment.NewLine;
			}

			// Reads the connection string from the session's connection, so the session must still
			// hold a connection when this runs.
			message += "ConnectionString" + HidePassword(session.Connection.ConnectionString) + ";" + Environment.NewLine;
			message += "CodeLine" + lineNumber + ";" + Environment.NewLine;
			message += "Method" + caller + ";" + Environment.NewLine;

			LogException(message, exception);
		}

		/// <summary>
		/// Flattens the criteria into a name-to-value dictionary for the logger; two criteria with
		/// the same property name make Add throw ArgumentException.
		/// </summary>
		protected void LogCommandException(string hql, IList<NhRelationalObject> criteriaProperties, ISession session, Exception exception, LogDataBaseOperation operation)
		{
			var filter = new Dictionary<string, object>();
			foreach (NhRelationalObject item in criteriaProperties)
			{
				filter.Add(item.PropertyName, item.Value);
			}

			this.LogCommandException(hql, filter, session, exception, operation);
		}

		protected void LogCommandException(string hql, Dictionary<string, object> criteriaProperties, ISession session, Exception exception, LogDataBaseOperation operation, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null)
		{
			// Passes this service as the source of the log entry, and passes the connection string
			// only after HidePassword has run.
			MessageLogger.LogCommandException(hql, criteriaProperties, HidePassword(session.Connection.ConnectionString), exception, operation, this);
		}

		protected void LogException(string message, Exception exception)
		{
			// Without a logger the exception is thrown from here instead of being logged.
			// MessageLogger is null only when it was never set and ServiceAggregator also yields
			// none.
			if (MessageLogger == null)
			{
				throw exception;
			}

			MessageLogger.LogEx(message, exception, true);
		}

		/// <summary>
		/// Parses the string with DbConnectionStringBuilder and drops the Password and Pwd keys. A
		/// string that cannot be parsed returns empty, so the raw text is not logged.
		/// </summary>
		private static string HidePassword(string connectionString)
		{
			if (string.IsNullOrEmpty(connectionString))
			{
				return connectionString;
			}

			try
			{
				var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
				builder.Remove("Password");
				builder.Remove("Pwd");
				return builder.ConnectionString;
			}
			catch (ArgumentException)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Despite its name, returns the name of the property holding the entity's name, or null
		/// when the type has none.
		/// </summary>
		protected string HasNameProperty(Type t)
		{
			if (typeof(INhNameEntity).IsAssignableFrom(t))
			{
				return "Name";
			}

			if (t == typeof(NhExternalOutput))
			{
				return "AsciiName";
			}

			return null;
		}

		/// <summary>
		/// Returns the name of the property that points to the owning device: "Parent" for NhDevice
		/// itself, null for types with no device link.
		/// </summary>
		protected string HasDeviceProperty(Type t)
		{
			if (typeof(INhDeviceEntity).IsAssignableFrom(t))
			{
				return "Device";
			}

			if (t == typeof(NhDevice))
			{
				return "Parent";
			}

			return null;
		}

		protected bool HasActiveProperty(Type t)
		{
			return typeof(INhActiveEntity).IsAssignableFrom(t);
		}

		protected bool HasChangeProperty(Type t)
		{
			return typeof(IChangeData).IsAssignableFrom(t);
		}

		protected bool HasBaseUuid(Type t)
		{
			return typeof(NhBaseUuidEntity).IsAssignableFrom(t);
		}

		/// <summary>
		/// Adds an Active criterion only for types implementing INhActiveEntity. OnlyActive adds
		/// Active = true, OnlyInActive adds Active = false, and All adds nothing.
		/// </summary>
		protected void AddLoadOptions(IList<NhRelationalObject> criteria, LoadActiveOptions options, Type classType)
		{
			if (!typeof(INhActiveEntity).IsAssignableFrom(classType))
			{
				return;
			}

			switch (options)
			{
				case LoadActiveOptions.OnlyActive:
					criteria.Add(new NhRelationalObject("Active", true));
					break;
				case LoadActiveOptions.OnlyInActive:
					criteria.Add(new NhRelationalObject("Active", false));
					break;
			}
		}

		/// <summary>
		/// Falls back to the static name of T when the entity is null or cannot be unproxied.
		/// </summary>
		protected string EntityTypeFullname<T>(T entity)
			where T : class
		{
			var typeFullName = typeof(T).FullName;
			if (entity != null)
			{
				// Initializing a lazy proxy loads it from the database, so this can cost a query
				// before every save or insert.
				var unproxiedEntity = InitializeAndUnproxy(entity);
				if (unproxiedEntity != null)
				{
					typeFullName = unproxiedEntity.GetType().FullName;
				}
			}

			return typeFullName;
		}

		// This is taken from the nHibernate source code - needs to be public there due to an Interface defined with a RefValue (or something) ....
		protected T InitializeAndUnproxy<T>(T entity)
			where T : class
		{
			NHibernateUtil.Initialize(entity);
			if (entity is INHibernateProxy proxy)
			{
				// Swaps the proxy for the loaded object behind it, so GetType gives the mapped
				// class and not the proxy class.
				entity = (T)proxy.HibernateLazyInitializer.GetImplementation();
			}

			return entity;
		}

		/// <summary>
		/// Every list element counts as one parameter and every other criterion as one. For
		/// example, 40000 ids plus an Active criterion make 40001, which is over the limit and
		/// returns true.
		/// </summary>
		protected bool CheckNumberOfParametersCritical(IList<NhRelationalObject> criteriaProperties)
		{
			var numberOfParameters = 0;
			// Records the count and operator of each criterion, used only for the log lines
			// written when the limit is exceeded.
			List<Tuple<int, string>> memoList = new List<Tuple<int, string>>();
			foreach (var criterion in criteriaProperties)
			{
				var resultList = criterion.Value as IList;
				if (resultList != null)
				{
					numberOfParameters += resultList.Count;
					memoList.Add(new Tuple<int, string>(resultList.Count, criterion.Operator.ToString()));
				}
				else
				{
					numberOfParameters++;
					memoList.Add(new Tuple<int, string>(1, criterion.Operator.ToString()));
				}
			}

			// Log in case of exceeded parameters, just for testing
			if (numberOfParameters > MaxAllowedParameters)
			{
				foreach (var itz in memoList)
				{
					MessageLogger.Log(LoggerLevels.Error, $"#7705: SQLite parameters exceed limit: {itz.Item1}, Operator: {itz.Item2}");
				}
			}
			

			return numberOfParameters > MaxAllowedParameters;
		}

		protected List<IList<NhRelationalObject>> SliceCriteriaProperties(IList<NhRelationalObject> criteriaProperties)
		{
			var resultList = new List<IList<NhRelationalObject>>();
			// Despite its name, true means another pass follows: it is set when elements remain
			// after the current slice.
			bool isFinalSlice = false;

			// Each slice carries at most 32000 elements of a list criterion.
			const int maxInClause = 32000;
			int sliceNumber = 0;

			do
			{
				var singleSlice = new List<NhRelationalObject>();
				foreach (var criterion in criteriaProperties)
				{
					// A list of ids is always sliced. A list of another type is sliced only when it
					// alone is over the limit, so a short one beside a long id list stays whole.
					var whereInClause = criterion.Value as IList;
					if (whereInClause != null && (whereInClause is IList<long> || whereInClause.Count > maxInClause))
					{
						// A new criterion with the same property and operator gets the sub-range,
						// so the caller's criterion and list stay unchanged.
						var criTmp = new NhRelationalObject(criterion.PropertyName, null, criterion.Operator);
						// The copy is a List of the caller's element type, so that each slice binds as the
						// caller's list would.
						var fullList = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(NHibernate.Util.ReflectHelper.GetCollectionElementType(whereInClause)), whereInClause);

						int currentMaxInClause = whereInClause.Count;
						if (whereInClause.Count > maxInClause)
						{
							currentMaxInClause = maxInClause;
						}

						// Trace with 70000 ids: pass 0 leaves 38000 remaining and takes 32000;
						// pass 1 leaves 6000 and takes 32000 from index 32000; pass 2 finds none
						// remaining, takes the last 70000 − 64000 = 6000 and ends the loop.
						if (whereInClause.Count - ((sliceNumber + 1) * maxInClause) <= 0)
						{
							currentMaxInClause = whereInClause.Count - (sliceNumber * maxInClause);
							isFinalSlice = false;
						}
						else
						{
							isFinalSlice = true;
						}

						// IList has no GetRange, so List<T>.GetRange is called by reflection and
						// returns a new List of the same element type.
						criTmp.Value = fullList.GetType().GetMethod("GetRange").Invoke(fullList, new object[] { sliceNumber * maxInClause, currentMaxInClause });
						// Written once for every sliced criterion in every pass, at Error level.
						MessageLogger.Log(LoggerLevels.Error, $"#7705: Slice of Type: {NHibernate.Util.ReflectHelper.GetCollectionElementType(whereInClause)} and Count: {whereInClause.Count} for Operator: {criterion.Operator.ToString()} with Size: {currentMaxInClause}");
						singleSlice.Add(criTmp);
					}
					else
					{
						// Other criteria are copied unchanged into every slice, each in its own
						// place, as the HQL names the parameters by position.
						singleSlice.Add(criterion);
					}
				}

				// The pass number sets the start index of the next range: sliceNumber × 32000.
				sliceNumber++;
				resultList.Add(singleSlice);
			} while (isFinalSlice);

			return resultList;
		}
		#endregion helper
	}
}
