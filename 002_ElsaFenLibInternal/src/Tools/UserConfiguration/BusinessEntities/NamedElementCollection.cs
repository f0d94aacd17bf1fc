/*
 * Generic keyed configuration collection for any NamedElement type. It is keyed by name and
 * accepts add, remove and clear entries. The new() constraint lets CreateNewElement build elements
 * while the configuration is read.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class NamedElementCollection<TElement> : ConfigurationElementCollection
        where TElement : NamedElement, new()
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.AddRemoveClearMap; }
        }

        public TElement this[int index]
        {
            get
            {
                return (TElement)BaseGet(index);
            }
        }

        public int IndexOf(TElement element)
        {
            return BaseIndexOf(element);
        }
        public void Add(TElement element)
        {
            BaseAdd(element);
        }
        public void Remove(TElement element)
        {
            // Removes by name, and only when the element itself is found in the collection.
            if (IndexOf(element) >= 0)
            {
                BaseRemove(element.Name);
            }
        }
        public void Clear()
        {
            BaseClear();
        }

        protected override void BaseAdd(ConfigurationElement element)
        {
            // Passing false means adding an element whose name already exists does not throw.
            BaseAdd(element, false);
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new TElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((TElement)element).Name;
        }
    }
}
