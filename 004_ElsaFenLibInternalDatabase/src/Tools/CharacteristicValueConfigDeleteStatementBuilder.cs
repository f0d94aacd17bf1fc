/*
 * Builds SQL that deletes, selects or nulls out rows of one mapped type whose references lead to a
 * characteristic value config row with a given BaseUuid. By links a builder for the referenced
 * type as parent and returns it, so a fluent chain ends on the outermost type. The SQL methods
 * walk Child links back to the starting builder. That builder then recurses through its parents,
 * nesting one EXISTS subquery per hop and ending in the config lookup.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using NHibernate;
using NHibernate.Persister.Entity;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.Database.Tools
{
    public class CharacteristicValueConfigDeleteStatementBuilder<T> : ICharacteristicValueConfigDeleteStatementBuilder where T : NhBaseEntity
    {
        /// <summary>
        /// Follows Child links down, so every builder in a chain reports the starting type.
        /// </summary>
        public Type DeletedEntityType => Child == null ? typeof(T) : Child.DeletedEntityType;

        private string Table => ((IJoinable)SessionFactory.GetClassMetadata(typeof(T))).TableName;
        private ISessionFactory SessionFactory { get; set; }
        private string currentUuidColumnName = "CurrentUuid";
        private ICharacteristicValueConfigDeleteStatementBuilder parent;
        private ICharacteristicValueConfigDeleteStatementBuilder Child { get; set; }
        private string ParentIdColumn { get; set; }

        /// <summary>
        /// Ignores this instance; the new builder has only the given session factory and no links.
        /// </summary>
        public CharacteristicValueConfigDeleteStatementBuilder<T1> Create<T1>(ISessionFactory sessionFactory) where T1 : NhBaseEntity => new CharacteristicValueConfigDeleteStatementBuilder<T1> { SessionFactory = sessionFactory };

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

        public string UpdateSql()
        {
            if (Child != null)
            {
                return Child.UpdateSql(null);
            }
            else
            {
                // Nulls the starting builder's link column; without any By call it nulls the
                // ForCharacteristicValueConfig column instead, which defaults to CurrentUuid.
                return SqlOfThis(forDelete: true, null, ParentIdColumn ?? currentUuidColumnName, forcedUpdate: true);
            }
        }

        /// <summary>
        /// The lambda body must be a plain member access, or the cast fails. The property's first
        /// mapped column becomes this builder's link column, and the chain continues on the
        /// returned builder.
        /// </summary>
        public CharacteristicValueConfigDeleteStatementBuilder<TNext> By<TNext>(Expression<Func<T, TNext>> parentProperty) where TNext : NhBaseEntity
        {
            var name = ((MemberExpression)parentProperty.Body).Member.Name;
            var builder = new CharacteristicValueConfigDeleteStatementBuilder<TNext> { SessionFactory = SessionFactory, Child = this };
            parent = builder;
            ParentIdColumn = ((IPropertyMapping)SessionFactory.GetClassMetadata(typeof(T))).ToColumns(name)[0];
            return builder;
        }

        /// <summary>
        /// Call this on the last builder: only the builder with no parent emits the config lookup,
        /// and that lookup joins on this column.
        /// </summary>
        public CharacteristicValueConfigDeleteStatementBuilder<T> ForCharacteristicValueConfig(Expression<Func<T, NhCharacteristicValueConfig>> characteristicValueConfigProperty)
        {
            var name = ((MemberExpression)characteristicValueConfigProperty.Body).Member.Name;
            currentUuidColumnName = ((IPropertyMapping)SessionFactory.GetClassMetadata(typeof(T))).ToColumns(name)[0];
            return this;
        }

        string ICharacteristicValueConfigDeleteStatementBuilder.SelectSql(string columnName)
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

        string ICharacteristicValueConfigDeleteStatementBuilder.UpdateSql(string columnName)
        {
            if (Child != null)
            {
                return Child.UpdateSql(columnName);
            }
            else
            {
                return SqlOfThis(forDelete: false, null, columnName ?? ParentIdColumn ?? currentUuidColumnName, forcedUpdate: true);
            }
        }

        string ICharacteristicValueConfigDeleteStatementBuilder.SqlOfThis(bool forDelete, string childToParentForeignKeyColumnName, string columnName, bool forcedUpdate)
        {
            return SqlOfThis(forDelete, childToParentForeignKeyColumnName, columnName, forcedUpdate);
        }

        private string SqlOfThis(bool forDelete, string childToParentForeignKeyColumnName, string columnName, bool forcedUpdate = false)
        {
            // Parents get the qualified link column so that their subquery correlates with this
            // row. They also get forcedUpdate false, so only the outer statement is an UPDATE.
            var parentSql = parent == null ? GetCharacteristicValueConfigSql() : parent.SqlOfThis(forDelete, Table + "." + ParentIdColumn, null, false);
            // For link A.B_id on table B this yields " A.B_id = B.CurrentUuid AND"; it is empty on
            // the starting builder.
            var selfSql = string.IsNullOrEmpty(childToParentForeignKeyColumnName) ? string.Empty : (" " + childToParentForeignKeyColumnName + " = " + Table + ".CurrentUuid AND");
            // Only the starting builder deletes; outer levels become SELECTs inside EXISTS.
            var deleteThis = forDelete && Child == null;
            var column = columnName ?? "*";
            if (forcedUpdate)
            {
                return $"UPDATE {Table} SET {column} = NULL WHERE{selfSql} EXISTS ({parentSql})";
            }
            var operation = deleteThis ? "DELETE" : "SELECT " + column;
            return $"{operation} FROM {Table} WHERE{selfSql} EXISTS ({parentSql})";
        }

        private string GetCharacteristicValueConfigSql()
        {
            // The caller must bind :BaseUuid. A chain from A to B gives DELETE FROM A WHERE EXISTS
            // (SELECT * FROM B WHERE A.B_id = B.CurrentUuid AND EXISTS (this lookup)).
            return "SELECT 1 FROM \"tbl_charac_value_config\" c WHERE c.CurrentUuid = " + Table + "." + currentUuidColumnName + " AND c.BaseUuid = :BaseUuid";
        }
    }
}
