using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using NHibernate;
using NHibernate.Metadata;
using System;

namespace ElsaFen.LibInternal.Database.Tools
{
    /// <summary>
    /// Interface that creates the sql string for deleting a job config
    /// </summary>
    public interface IJobConfigDeleteStatementBuilder
    {
        /// <summary>
        /// Type of the entity to be deleted
        /// </summary>
        Type DeletedEntityType { get; }
        #region Classes
        /// <summary>
        /// Generic version of the class mainly needed for unit testing
        /// </summary>
        /// <typeparam name="T">Type of the entity to be deleted</typeparam>
        JobConfigDeleteStatementBuilder<T> Create<T>(ISessionFactory sessionFactory) where T : NhBaseEntity;
        #endregion Classes
        #region  Methods
        /// <summary>
        /// Returns the sql for deleting the characteristic value configuration
        /// </summary>
        string DeleteSql();
        /// <summary>
        /// Returns the sql for the Characteristic value configuration
        /// </summary>
        /// <param name="forDelete">If this is the first delete this is true so the where statement gets set else not</param>
        /// <param name="childToParentForeignKeyColumnName">Foreign key of the parent for the child characteristic value configurations</param>
        /// <param name="columnName">Name of the column to be used for the select/update/delete where</param>
        string SqlOfThis(bool forDelete = true, string childToParentForeignKeyColumnName = null, string columnName = null);
        /// <summary>
        /// Generates the select statement for the deleted entities
        /// </summary>
        /// <param name="columnName">Name of the column to be used for the select where</param>
        /// <returns></returns>
        string SelectSql(string columnName = null);
        #endregion  Methods
    }
}
