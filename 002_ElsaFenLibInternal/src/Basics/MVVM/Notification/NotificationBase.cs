/*
 * Base for view models that are also WPF DependencyObjects, raising PropertyChanged with the
 * caller's member name. The setter helper leaves the comparison to the caller and only assigns and
 * notifies when told the value changed.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;

namespace ElsaFen.LibInternal.Basics.MVVM.Notification
{
    public class NotificationBase : DependencyObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Works only for a lambda whose body is a member access, such as () =&gt; Title giving
        /// "Title"; any other body throws InvalidCastException.
        /// </summary>
        protected static string GetPropertyName<T>(Expression<Func<T>> action)
        {
            return ((MemberExpression)action.Body).Member.Name;
        }

        protected void RaisePropertyChanged([CallerMemberName] string name = "")
        {
            RaisePropertyChangedInternal(name);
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
        
        private void RaisePropertyChangedInternal(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
