/*
 * Uses the same chaining scheme as the other delete builders, but the chain ends in a lookup of
 * the device row whose BaseUuid matches :DeviceBaseUuid. By links a builder for the referenced
 * type and returns it. DeleteSql and SelectSql walk Child links back to the starting builder,
 * whose SqlOfThis recurses up through its parents with one EXISTS subquery per hop. There is no
 * UPDATE variant here.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using NHibernate;
using NHibernate.Persister.Entity;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.Database.Tools
{
    public class DeviceDeleteStatementBuilder<T> : IDeviceDeleteStatementBuilder where T : NhBaseEntity
    {
        /// <summary>
        /// Resolves through Child links to the type the chain started from.
        /// </summary>
        public Type DeletedEntityType => Child == null ? typeof(T) : Child.DeletedEntityType;

        public ISessionFactory SessionFactory { get; set; }

        private IDeviceDeleteStatementBuilder Child { get; set; }

        private string Table => ((IJoinable)SessionFactory.GetClassMetadata(typeof(T))).TableName;

        private string ParentIdColumn { get; set; }
        /// <summary>
        /// This column is joined to the device's CurrentUuid when ForDevice is not called on the
        /// last builder.
        /// </summary>
        private string deviceIdColumnName = "Device";
        private IDeviceDeleteStatementBuilder parent;

        /// <summary>
        /// Requires a member-access lambda. It stores the property's first mapped column as this
        /// builder's link and returns the builder for the referenced type, where later calls
        /// continue.
        /// </summary>
        public DeviceDeleteStatementBuilder<TNext> By<TNext>(Expression<Func<T, TNext>> parentProperty) where TNext : NhBaseEntity
        {
            var name = ((MemberExpression)parentProperty.Body).Member.Name;
            var builder = new DeviceDeleteStatementBuilder<TNext> { SessionFactory = SessionFactory, Child = this };
            parent = builder;
            ParentIdColumn = ((IPropertyMapping)SessionFactory.GetClassMetadata(typeof(T))).ToColumns(name)[0];
            return builder;
        }

        /// <summary>
        /// Only takes effect on the builder with no parent, since only that builder emits the
        /// device lookup.
        /// </summary>
        public DeviceDeleteStatementBuilder<T> ForDevice(Expression<Func<T, NhDevice>> deviceProperty)
        {
            var name = ((MemberExpression)deviceProperty.Body).Member.Name;
            deviceIdColumnName = ((IPropertyMapping)SessionFactory.GetClassMetadata(typeof(T))).ToColumns(name)[0];
            return this;
        }

        string IDeviceDeleteStatementBuilder.DeleteSql()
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

        string IDeviceDeleteStatementBuilder.SelectSql(string columnName)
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

        /// <summary>
        /// Ignores this instance; the new builder has only the session factory and no links.
        /// </summary>
        public DeviceDeleteStatementBuilder<T1> Create<T1>(ISessionFactory sessionFactory) where T1 : NhBaseEntity => new DeviceDeleteStatementBuilder<T1> { SessionFactory = sessionFactory };

        string IDeviceDeleteStatementBuilder.SqlOfThis(bool forDelete, string childToParentForeignKeyColumnName, string columnName)
        {
            return SqlOfThis(forDelete, childToParentForeignKeyColumnName, columnName);
        }

        private string SqlOfThis(bool forDelete, string childToParentForeignKeyColumnName, string columnName)
        {
            // Parents receive this table's qualified link column, e.g. A.B_id. Their WHERE then
            // gains A.B_id = B.CurrentUuid, which correlates them with the outer row.
            var parentSql = parent == null ? GetDeviceSql() : parent.SqlOfThis(forDelete, Table + "." + ParentIdColumn, null);
            var selfSql = string.IsNullOrEmpty(childToParentForeignKeyColumnName) ? string.Empty : (" " + childToParentForeignKeyColumnName + " = " + Table + ".CurrentUuid AND");
            // Only the starting builder deletes, and only when forDelete is true. SelectSql
            // selects the given column, or * when it is null.
            var operation = (forDelete && Child == null) ? "DELETE" : "SELECT " + (columnName ?? "*");
            return $"{operation} FROM {Table} WHERE{selfSql} EXISTS ({parentSql})";
        }

        private string GetDeviceSql()
        {
            return "SELECT 1 FROM tbl_device d WHERE d.CurrentUuid = " + Table + "." + deviceIdColumnName + " AND d.BaseUuid = :DeviceBaseUuid";
        }
    }
}
