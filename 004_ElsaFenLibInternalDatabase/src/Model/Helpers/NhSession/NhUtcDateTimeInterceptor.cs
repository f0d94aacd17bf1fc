using System;
using NHibernate;
using NHibernate.Type;

namespace ElsaFen.LibInternal.Database.Model.Helpers.NhSession
{
    /// <summary>
    /// Interceptor of the non-SQLite databases: date and time values are stored in UTC and read
    /// back as UTC.
    /// </summary>
    public class NhUtcDateTimeInterceptor : EmptyInterceptor
    {
        /// <inheritdoc />
        public override bool OnLoad(object entity, object id, object[] state, string[] propertyNames, IType[] types)
        {
            return Convert(state, value => DateTime.SpecifyKind(value, DateTimeKind.Utc));
        }

        /// <inheritdoc />
        public override bool OnSave(object entity, object id, object[] state, string[] propertyNames, IType[] types)
        {
            return Convert(state, value => value.ToUniversalTime());
        }

        /// <inheritdoc />
        public override bool OnFlushDirty(object entity, object id, object[] currentState, object[] previousState, string[] propertyNames, IType[] types)
        {
            return Convert(currentState, value => value.ToUniversalTime());
        }

        /// <summary>
        /// Converts every date of the state; true when one was changed.
        /// </summary>
        private static bool Convert(object[] state, Func<DateTime, DateTime> convert)
        {
            var changed = false;
            for (var i = 0; i < state.Length; i++)
            {
                if (state[i] is DateTime value && value.Kind != DateTimeKind.Utc)
                {
                    state[i] = convert(value);
                    changed = true;
                }
            }

            return changed;
        }
    }
}
