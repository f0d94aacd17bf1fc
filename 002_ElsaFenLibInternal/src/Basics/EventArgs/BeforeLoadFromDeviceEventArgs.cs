/*
 * Carries a growing list of search criteria of type T for a load-from-device exchange, plus a
 * per-call extent limit that defaults to 1. RequestedType records typeof(T) as a plain Type value.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ElsaFen.LibInternal.Basics.EventArgs
{
    public class BeforeLoadFromDeviceEventArgs<T> : Communication.DataExchangeEventArgs
        where T : SearchCriteriaBaseType
    {
        private ICollection<T> searchCriteria = new Collection<T>();

        public BeforeLoadFromDeviceEventArgs(string identifier)
            : base(identifier)
        {
            RequestedType = typeof(T);
            MaxExtentPerCall = 1;
        }

        public int MaxExtentPerCall { get; set; }

        public Type RequestedType { get; }

        public T[] SearchCriteria
        {
            // Each read returns a new array, so editing it leaves the stored criteria unchanged;
            // use AddSearchCriterion to add more.
            get => searchCriteria.ToArray();
            // Assigning null resets the criteria to an empty collection.
            set => searchCriteria = value != null ? new Collection<T>(value) : new Collection<T>();
        }

        public void AddSearchCriterion(T criterion)
        {
            searchCriteria.Add(criterion);
        }
    }
}
