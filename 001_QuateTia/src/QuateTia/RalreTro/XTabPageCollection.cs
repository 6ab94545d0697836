/*
 * Presents the tab control's child controls as a list of tab pages, with every operation
 * forwarding to the owner's Controls collection, so control order is page order. Positional
 * members (indexers, Insert, RemoveAt, IsValidIndex) use indices over all child controls, while
 * Count counts only pages whose TabPageType is Normal. Creation helpers build a page, set its
 * name, text or image, then route through Add or Insert. The untyped IList members accept only
 * XTabPage values and delegate to the typed overloads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Exposes the child controls of an XTabControl as a collection of XTabPage objects.
    /// </summary>
    public class XTabPageCollection : IList
    {
        /// <summary>
        /// Source of truth for every operation; set once by the constructor and never null.
        /// </summary>
        private XTabControl owner;

        public XTabPageCollection(XTabControl owner)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");

            this.owner = owner;
        }

        #region IList Properties

        [Browsable(false)]
        public int Count
        {
            get
            {
                // Each child is cast to XTabPage, so a child of another type makes this getter
                // throw.
                int cnt = 0;
                foreach (object c in this.owner.Controls)
                    if ((((XTabPage)c).TabPageType == TabPageType.Normal))
                        cnt++;
                return cnt;
            }
        }

        [Browsable(false)]
        public int CountAll
        {
            // Includes pages of every TabPageType, which is why index validation uses this rather
            // than Count.
            get { return this.owner.Controls.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public virtual XTabPage this[int index]
        {
            get { return (XTabPage)this.owner.Controls[index]; }
            set
            {
                // Replacement is a removal followed by an insert at the same position, so the old
                // page leaves the owner's Controls before the new one is added.
                this.RemoveAt(index);
                this.Insert(index, value);
            }
        }

        public virtual XTabPage this[string key]
        {
            get
            {
                if (string.IsNullOrEmpty(key))
                    return null;
                int index = this.IndexOfKey(key);
                // A missing key yields -1 from IndexOfKey, which fails the range check and returns
                // null instead of throwing.
                return IsValidIndex(index) ? this[index] : null;
            }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set
            {
                // Non-XTabPage values are reported as a null argument.
                XTabPage xTabPage = value as XTabPage;
                if (xTabPage == null)
                    throw new ArgumentNullException("value");
                this[index] = xTabPage;
            }
        }

        #endregion

        #region IList Methods

        public void Add(string text)
        {
            XTabPage page = new XTabPage();
            page.Text = text;
            this.Add(page);
        }

        public void Add(XTabPage value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            this.owner.Controls.Add(value);
        }

        public void Add(string key, string text)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Name = key;
            tabPage.Text = text;
            this.Add(tabPage);
        }

        public void Add(string key, string text, int imageIndex)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Name = key;
            tabPage.Text = text;
            tabPage.ImageIndex = imageIndex;
            this.Add(tabPage);
        }

        public void Add(string key, string text, string imageKey)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Name = key;
            tabPage.Text = text;
            tabPage.ImageKey = imageKey;
            this.Add(tabPage);
        }

        public void AddRange(XTabPage[] pages)
        {
            if (pages == null)
                throw new ArgumentNullException("pages");

            foreach (XTabPage page in pages)
                this.Add(page);
        }

        public virtual void Clear()
        {
            this.owner.Controls.Clear();
        }

        public void ClearExcept(XTabPage tabPage)
        {
            Control.ControlCollection controls = this.owner.Controls;
            // Because a removal shifts the rest down, the loop keeps reading position 0 until the
            // kept page is met, then reads position 1 behind it. Example: pages A, B, C keeping B
            // removes A, skips B and then removes C at position 1. If the page is absent, every
            // child is removed.
            for (int controlCount = controls.Count, controlIndex = 0, i = 0; i < controlCount; ++i)
            {
                if (controls[controlIndex] != tabPage)
                {
                    controls.RemoveAt(controlIndex);
                    continue;
                }
                controlIndex = 1;
            }
        }

        public void ClearExcept(string name)
        {
            Control.ControlCollection controls = this.owner.Controls;
            // Same scheme as the page overload, but a child is kept when its Name equals the given
            // name.
            for (int controlCount = controls.Count, controlIndex = 0, i = 0; i < controlCount; ++i)
            {
                if (controls[controlIndex].Name != name)
                {
                    controls.RemoveAt(controlIndex);
                    continue;
                }
                controlIndex = 1;
            }
        }

        public void ClearExcept(int index)
        {
            Control.ControlCollection controls = this.owner.Controls;
            for (int controlCount = controls.Count, controlIndex = 0, i = 0; i < controlCount; ++i)
            {
                // Here i counts original positions, so the child first at the given index is kept;
                // an out-of-range index removes every child.
                if (i != index)
                {
                    controls.RemoveAt(controlIndex);
                    continue;
                }
                controlIndex = 1;
            }
        }

        public bool Contains(XTabPage page)
        {
            if (page == null)
                throw new ArgumentNullException("page");
            else
                return IndexOf(page) != -1;
        }

        public virtual bool ContainsKey(string key)
        {
            // IsValidIndex turns a missing key's -1 into false.
            return this.IsValidIndex(this.IndexOfKey(key));
        }

        public IEnumerator GetEnumerator()
        {
            return (IEnumerator)this.owner.Controls.GetEnumerator();
        }

        public int IndexOf(XTabPage page)
        {
            return (int)owner.Controls.IndexOf(page);
        }

        public virtual int IndexOfKey(string key)
        {
            return (int)owner.Controls.IndexOfKey(key);
        }

        public void Insert(int index, string text)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Text = text;
            this.Insert(index, tabPage);
        }

        public void Insert(int index, XTabPage tabPage)
        {
            // The page is appended first, so CountAll already includes it when the index is
            // checked. Example: with three pages, Insert(1, p) moves p to position 1, while
            // Insert(5, p) fails the check and leaves p last at position 3.
            this.owner.Controls.Add(tabPage);
            if (!IsValidIndex(index))
                return;
            this.owner.Controls.SetChildIndex(tabPage, index);
        }

        public void Insert(int index, string key, string text)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Name = key;
            tabPage.Text = text;
            this.Insert(index, tabPage);
        }

        public void Insert(int index, string key, string text, int imageIndex)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Name = key;
            tabPage.Text = text;
            this.Insert(index, tabPage);
            // The image index is applied after the page has joined the owner's Controls.
            tabPage.ImageIndex = imageIndex;
        }

        public void Insert(int index, string key, string text, string imageKey)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Name = key;
            tabPage.Text = text;
            this.Insert(index, tabPage);
            tabPage.ImageKey = imageKey;
        }

        public void Remove(XTabPage value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            this.owner.Controls.Remove(value);
        }

        public void RemoveAt(int index)
        {
            this.owner.Controls.RemoveAt(index);
        }

        public virtual void RemoveByKey(string key)
        {
            int index = this.IndexOfKey(key);
            if (!this.IsValidIndex(index))
                return;
            this.RemoveAt(index);
        }

        public XTabPage[] ToArray()
        {
            // The array is sized by CountAll, so pages of every type are copied, not just the
            // Count of normal ones.
            XTabPage[] pages = new XTabPage[this.CountAll];
            ((ICollection)this).CopyTo((Array)pages, 0);
            return pages;
        }

        #endregion

        #region ICollection Methods

        public void CopyTo(Array array, int index)
        {
            // An empty collection returns before touching the owner's Controls.
            if (this.CountAll <= 0)
                return;
            this.owner.Controls.CopyTo(array, index);
        }

        #endregion

        #region IList Methods

        public int Add(object value)
        {
            XTabPage xTabPage = value as XTabPage;
            if (xTabPage == null)
                throw new ArgumentNullException("value");
            this.Add(xTabPage);
            // The returned position is looked up after adding, as IList.Add requires.
            return this.IndexOf(xTabPage);
        }

        public bool Contains(object value)
        {
            XTabPage xTabPage = value as XTabPage;
            return xTabPage != null && this.Contains(xTabPage);
        }

        public int IndexOf(object value)
        {
            XTabPage xTabPage = value as XTabPage;
            if (xTabPage != null)
                return this.IndexOf(xTabPage);
            return -1;
        }

        void IList.Insert(int index, object value)
        {
            XTabPage xTabPage = value as XTabPage;
            if (xTabPage == null)
                throw new ArgumentNullException("value");
            this.Insert(index, xTabPage);
        }

        public void Remove(object value)
        {
            XTabPage xTabPage = value as XTabPage;
            // Non-page values are ignored silently rather than rejected.
            if (xTabPage == (XTabPage)null)
                return;
            this.Remove(xTabPage);
        }

        #endregion

        #region Private Methods

        private bool IsValidIndex(int index)
        {
            // Valid range is 0 to CountAll - 1 over all child controls.
            return index >= 0 && index < this.CountAll;
        }

        #endregion
    }
}
