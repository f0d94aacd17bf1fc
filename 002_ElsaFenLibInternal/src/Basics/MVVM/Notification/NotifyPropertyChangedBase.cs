/*
 * Offers the same notification helpers as NotificationBase without the DependencyObject base, plus
 * a switch to suppress a notification and a null-tolerant equality helper.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace ElsaFen.LibInternal.Basics.MVVM.Notification
{
    public class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        
        protected static string GetPropertyName<T>(Expression<Func<T>> action)
        {
            return ((MemberExpression)action.Body).Member.Name;
        }

        /// <summary>
        /// With perform false nothing is raised, so the caller decides at the call site whether to
        /// notify.
        /// </summary>
        protected void RaisePropertyChanged([CallerMemberName] string name = "", bool perform = true)
        {
            if (perform)
            {
                RaisePropertyChangedInternal(name);
            }
        }
        
        protected bool SetAndNotifyIfChanged<T>(ref T oldValue, T newValue, bool changed, [CallerMemberName] string callerName = null)
        {
            if (changed)
            {
                oldValue = newValue;
                RaisePropertyChangedInternal(callerName);
            }

            return changed;
        }
        
        /// <summary>
        /// Two nulls are equal, and a null obj against a non-null other is not. Because other is
        /// typed IEquatable&lt;T&gt; rather than T, obj.Equals(other) binds to Equals(object), so
        /// the object's override of that method decides.
        /// </summary>
        protected bool NullableEqualsHelper<T>(IEquatable<T> obj, IEquatable<T> other)
        {
            if (obj == null && other == null)
            {
                return true;
            }

            return (obj != null) && (obj.Equals(other));
        }

        private void RaisePropertyChangedInternal(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
