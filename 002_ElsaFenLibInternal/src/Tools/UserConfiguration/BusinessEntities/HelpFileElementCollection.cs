/*
 * Keyed collection of help file elements for the configuration system. The language attribute is
 * the key, and the configuration XML can use add, remove and clear entries.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class HelpFileElementCollection : ConfigurationElementCollection
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.AddRemoveClearMap; }
        }

        public HelpFileElement this[int index]
        {
            get
            {
                return (HelpFileElement)BaseGet(index);
            }
        }

        public int IndexOf(HelpFileElement element)
        {
            return BaseIndexOf(element);
        }
        public void Add(HelpFileElement element)
        {
            BaseAdd(element);
        }
        public void Remove(HelpFileElement element)
        {
            // Removes by language key, and only when this element itself is found in the
            // collection.
            if (IndexOf(element) >= 0)
            {
                Remove(element.Language);
            }
        }
        public void RemoveAt(int index)
        {
            // An index at or past Count is ignored rather than removed.
            if (index < Count)
            {
                BaseRemoveAt(index);
            }
        }
        public void Remove(string language)
        {
            BaseRemove(language);
        }
        public void Clear()
        {
            BaseClear();
        }

        protected override void BaseAdd(ConfigurationElement element)
        {
            // Passing false tells the base not to throw when an element with the same key already
            // exists.
            BaseAdd(element, false);
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new HelpFileElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((HelpFileElement)(element)).Language;
        }
    }
}
