/*
 * Generic base for tree nodes that are filterable list items, where T is the concrete node type so
 * Parent, Root and Children are typed. Checked and Hovered cascade from a node to all its
 * descendants. Subclasses hook in through CheckData, HoverData and IsChecked to mirror the state
 * onto the object in Tag. Parent also maintains Root, and the Assemble methods walk the parent
 * chain upward to build path texts.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
using System;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public abstract class TreeModelBase<T> : IFilterableListItem
        where T : TreeModelBase<T>, IFilterableListItem
    {
        #region Construction

        protected TreeModelBase()
        {
            Checked = false;
            CheckedChildrenCount = 0;
            Text = string.Empty;
            Guid = System.Guid.Empty.ToString();
        }

        #endregion

        #region Members

        #region Instance

        private FilterableList<T> children;
        private bool? itemChecked;
        private T parent;
        private bool hovered;

        #endregion Instance

        #endregion Members

        #region Properties

        #region ClassBased

        #endregion ClassBased

        #region Instance

        public string Text { get; set; }

        public string AdditionalText { get; set; }

        /// <summary>
        /// Set only by the Checked setter: the child count when checked is true, otherwise zero; it
        /// is not updated when children are added or removed later.
        /// </summary>
        public int CheckedChildrenCount { get; private set; }

        public virtual bool IsJob
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsCharacValue
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The non-short-circuit &amp; still yields true only when none of the three flags is set;
        /// IsAlarmTrend is not considered.
        /// </summary>
        public virtual bool IsStructure
        {
            get
            {
                return !IsCharacValue & !IsJob & !IsTimesignal;
            }
        }

        public virtual bool IsAlarmTrend
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsTimesignal
        {
            get
            {
                return false;
            }
        }

        public bool Hovered
        {
            get
            {
                return hovered;
            }
            // Calls the HoverData hook for this node, then sets every child, which recurses
            // through the whole subtree.
            set
            {
                hovered = value;
                HoverData(value);
                foreach (var child in Children)
                {
                    child.Hovered = value;
                }
            }
        }

        public bool? Checked
        {
            get
            {
                return IsChecked();
            }
            // Stores the raw value for the default IsChecked and passes a plain bool to CheckData,
            // where null counts as false. It then pushes the same value, including null, down to
            // every descendant.
            set
            {
                itemChecked = value;


                CheckData(value.HasValue && value.Value);
                CheckedChildrenCount = itemChecked == true ? Children.Count : 0;

                foreach (var child in Children)
                {
                    child.Checked = value;
                }
            }
        }

        public FilterableList<T> Children
        {
            get
            {
                return children ?? (children = new FilterableList<T>());
            }
        }

        public T Parent
        {
            get
            {
                return parent;
            }
            // Root becomes the parent itself when the parent has no parent, otherwise the parent's
            // Root. For example, with A having no parent, B.Parent = A and C.Parent = B give A as
            // Root of both, provided nodes are attached top-down. Setting null leaves Root
            // unchanged.
            set
            {
                parent = value;
                if (parent != null)
                {
                    Root = parent.Parent == null ? parent : parent.Root;
                }
            }
        }

        public T Root { get; set; }

        public object Tag { get; set; }

        public string Guid { get; set; }

        public int Id { get; set; }

        public bool IsLeaf
        {
            get
            {
                return Children.Count == 0;
            }
        }

        public bool Pending { get; set; }
        #endregion Instance

        #endregion Properties

        #region Methods

        #region Class based

        #endregion Class based

        #region Instance

        #region Protected

        protected virtual void CheckData(bool value)
        {
        }

        protected virtual void HoverData(bool value)
        {
        }

        /// <summary>
        /// Default returns the value last set through Checked; overrides may read the state from
        /// Tag instead.
        /// </summary>
        protected virtual bool? IsChecked()
        {
            return itemChecked;
        }

        #endregion Protected

        #region Public

        /// <summary>
        /// Builds the path from the root down to this node, adding AdditionalText after a space
        /// only when it is non-empty: a child "Bearing" with "A" under "Pump" yields "Pump /
        /// Bearing A".
        /// </summary>
        public virtual string AssembleText()
        {
            var text = Text + (!string.IsNullOrEmpty(AdditionalText) ? " " + AdditionalText : string.Empty);
            var current = this;
            while (current.Parent != null)
            {
                text = " / " + text;
                current = (T)current.Parent;
                text = current.Text + (!string.IsNullOrEmpty(current.AdditionalText) ? " " + current.AdditionalText : string.Empty) + text;
            }

            return text;
        }

        /// <summary>
        /// Creates the component-string for this item, for determination which component the value of this item instance has.
        /// </summary>
        /// <returns>The combined text of this and all parent items, separated by ' / ' from the component name or the order to the
        /// item-value from a lower structure level.</returns>
        public virtual string AssemblePathBackwards()
        {
            // Unlike AssembleText, always appends a space and AdditionalText, so an item without
            // additional text ends in a space, e.g. "Bearing A / Pump ".
            var sb = new System.Text.StringBuilder();
            sb.Append(Text);
            sb.Append(" ");
            sb.Append(AdditionalText);

            var current = this;
            while (current.Parent != null)
            {
                sb.Append(" / ");
                current = (T)current.Parent;
                sb.Append(current.Text);
                sb.Append(" ");
                sb.Append(current.AdditionalText);
            }

            return sb.ToString();
        }

        public virtual string AssemblePathBackwards(int maximumLength)
        {
            var sb = new System.Text.StringBuilder();
            var list = new System.Collections.Generic.List<string>();

            // Collects only Text values, from this node up to the root, through the private parent
            // field.
            TreeModelBase<T> current = this;
            while (current != null)
            {
                var t = current.Text;
                list.Add(t);
                current = current.parent;
            }

            if (list.Count > 0 && list.Count <= maximumLength)
            {
                sb.Append(list[0]);
                for (int i = 1; i < list.Count; i++)
                {
                    sb.Append(" / ");
                    sb.Append(list[i]);
                }
            }
            else
            {
                // Keeps the first maximumLength entries and the root: [C, B, A, R] with
                // maximumLength 2 gives "C / B / ... / R".
                for (int i = 0; i < maximumLength; i++)
                {
                    sb.Append(list[i]);
                    sb.Append(" / ");
                }

                sb.Append("... / ");
                sb.Append(list[list.Count - 1]);
            }

            return sb.ToString();
        }
        #region Interface

        public virtual bool Filter(Func<IFilterableListItem, bool> filter)
        {
            // Children are filtered first; when they return true, short-circuiting skips this
            // node's own predicate.
            return Children.Filter(filter) || filter(this);
        }

        public virtual void ResetFilter()
        {
            Children.ResetFilter();
        }

        #endregion Interface

        #endregion Public

        #region Private

        #endregion Private

        #endregion Instance

        #endregion Methods
    }
}
