/*
 * Produces DELETE or SELECT SQL for rows of one mapped type linked, through zero or more
 * references, to the job config row whose BaseUuid is :JobConfigBaseUuid. Each By call creates the
 * builder for the referenced type and links the two both ways. SQL requests on any builder are
 * passed down Child links to the starting builder. That builder nests one EXISTS subquery per
 * parent builder, ending in the job config lookup.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using NHibernate;
using NHibernate.Persister.Entity;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.Database.Tools
{
    public class JobConfigDeleteStatementBuilder<T> : IJobConfigDeleteStatementBuilder where T : NhBaseEntity
    {
        /// <summary>
        /// Always the type the chain started from, since Child links lead back to it.
        /// </summary>
        public Type DeletedEntityType => Child == null ? typeof(T) : Child.DeletedEntityType;

        private string Table => ((IJoinable)SessionFactory.GetClassMetadata(typeof(T))).TableName;

        private ISessionFactory SessionFactory { get; set; }

        private IJobConfigDeleteStatementBuilder Child { get; set; }

        private string ParentIdColumn { get; set; }
        /// <summary>
        /// This column is joined to the job config's CurrentUuid unless ForJobConfig on the last
        /// builder names another column.
        /// </summary>
        private string currentUuidColumnName = "CurrentUuid";
        private IJobConfigDeleteStatementBuilder parent;

        public JobConfigDeleteStatementBuilder<T1> Create<T1>(ISessionFactory sessionFactory) where T1 : NhBaseEntity => new JobConfigDeleteStatementBuilder<T1> { SessionFactory = sessionFactory };

        public string DeleteSql()
        {
            if (Child != null)
            {
                return Child.DeleteSql();
            }
            else
            {
                return SqlOfThis(forDelete: true, null, null);
            }
        }

        /// <summary>
        /// The body must be a member access. The first column mapped to that property of T becomes
        /// the link that the parent's subquery compares with its own CurrentUuid.
        /// </summary>
        public JobConfigDeleteStatementBuilder<TNext> By<TNext>(Expression<Func<T, TNext>> parentProperty) where TNext : NhBaseEntity
        {
            var name = ((MemberExpression)parentProperty.Body).Member.Name;
            var builder = new JobConfigDeleteStatementBuilder<TNext> { SessionFactory = SessionFactory, Child = this };
            parent = builder;
            ParentIdColumn = ((IPropertyMapping)SessionFactory.GetClassMetadata(typeof(T))).ToColumns(name)[0];
            return builder;
        }

        /// <summary>
        /// Only the builder with no parent uses this column, so call it after the last By.
        /// </summary>
        public JobConfigDeleteStatementBuilder<T> ForJobConfig(Expression<Func<T, NhJobConfig>> jobConfigProperty)
        {
            var name = ((MemberExpression)jobConfigProperty.Body).Member.Name;
            currentUuidColumnName = ((IPropertyMapping)SessionFactory.GetClassMetadata(typeof(T))).ToColumns(name)[0];
            return this;
        }

        string IJobConfigDeleteStatementBuilder.SelectSql(string columnName)
        {
            if (Child != null)
            {
                return Child.SelectSql(columnName);
            }
            else
            {
                return SqlOfThis(forDelete: false, null, columnName);
            }
        }

        string IJobConfigDeleteStatementBuilder.SqlOfThis(bool forDelete, string childToParentForeignKeyColumnName, string columnName)
        {
            return SqlOfThis(forDelete, childToParentForeignKeyColumnName, columnName);
        }

        private string SqlOfThis(bool forDelete, string childToParentForeignKeyColumnName, string columnName)
        {
            // Recurses with forDelete unchanged, yet parents still SELECT because they have a
            // Child.
            var parentSql = parent == null ? GetJobConfigSql() : parent.SqlOfThis(forDelete, Table + "." + ParentIdColumn, null);
            var selfSql = string.IsNullOrEmpty(childToParentForeignKeyColumnName) ? string.Empty : (" " + childToParentForeignKeyColumnName + " = " + Table + ".CurrentUuid AND");
            // Without By, DeleteSql yields DELETE FROM T WHERE EXISTS (job config lookup). When
            // columnName is null, SelectSql selects *.
            var operation = (forDelete && Child == null) ? "DELETE" : "SELECT " + (columnName ?? "*");
            return $"{operation} FROM {Table} WHERE{selfSql} EXISTS ({parentSql})";
        }

        private string GetJobConfigSql()
        {
            return "SELECT 1 FROM \"tbl_job_config\" j WHERE j.CurrentUuid = " + Table + "." + currentUuidColumnName + " AND j.BaseUuid = :JobConfigBaseUuid";
        }
    }
}
