/*
 * Presents the child controls of an owning XTabControl as an IList of tab pages, keeping no list
 * of its own: every read, add, insert and remove goes straight to the owner's Controls collection,
 * so list positions are the owner's child indexes. The typed overloads do the work, and the
 * object-typed IList members cast their argument and forward to them. The Add and Insert overloads
 * that take a key, text or image build a new XTabPage and then call the overload that takes the
 * page itself. Count and CountAll differ: Count counts only content tab pages, while CountAll,
 * which all index checks use, counts every child.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;


namespace QuateTia.RalreTro
{
    #region XTabPageCollection class

    
    public class XTabPageCollection : IList, ICollection, IEnumerable
    {
        #region Member variables

        /// <summary>
        /// Control whose Controls collection holds the pages; it is set once in the constructor and
        /// is never null.
        /// </summary>
        private XTabControl owner;

        #endregion


        #region Constructors
        
        public XTabPageCollection(XTabControl owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            this.owner = owner;
        }

        #endregion
        

        #region Public properties

        [Browsable(false)]
        public int Count
        {
            get
            {
                // Counts only children whose TabPageType is ContentTabPage, so this can be smaller
                // than CountAll.
                int countThis = 0;

                foreach( XTabPage tab in owner.Controls )
                {
                    if (tab.TabPageType == XTabPageType.ContentTabPage)
                    {
                        countThis++;
                    }
                }

                return countThis;
            }
        }
        
        
        [Browsable(false)]
        public int CountAll
        {
            get
            {
                return owner.Controls.Count;
            }
        }

        
        public bool IsSynchronized
        {
            // Will be false since we should not be accessing this from   multiple threads.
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
            get
            {
                return (XTabPage)owner.Controls[index];
            }
            set
            {
                // Replacing works by removing the page at index and then inserting the new one at
                // the same position.
                RemoveAt(index);
                Insert(index, value);
            }
        }


        public virtual XTabPage this[string key]
        {
            get
            {
                // A null or empty key returns null before any lookup, and an unknown key also
                // returns null instead of throwing.
                if (string.IsNullOrEmpty(key))
                {
                    return null;
                }

                int index = IndexOfKey(key);

                if (IsValidIndex(index))
                {
                    return this[index];
                }
                else
                {
                    return null;
                }                
            }
        }


        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // A value that is not an XTabPage is reported as a null argument.
                XTabPage tabPage = value as XTabPage;

                if (tabPage == null) 
                {
                    throw new ArgumentNullException("value");
                }
                this[index] = tabPage;
            }
        }

        #endregion


        #region Public methods
        

        public void Add(string text)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Text = text;
            Add(tabPage);
        }
   

        public void Add(XTabPage value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Adding to the owner's Controls appends the page as the last child.
            owner.Controls.Add(value);
        }


        public void Add(string key, string text)
        {
            XTabPage value = new XTabPage();
            value.Name = key;
            value.Text = text;
            Add(value);
        }


        public void Add(string key, string text, int imageIndex)
        {
            XTabPage value = new XTabPage();
            value.Name = key;
            value.Text = text;
            value.ImageIndex = imageIndex;
            Add(value);
        }


        public void Add(string key, string text, string imageKey)
        {
            XTabPage value = new XTabPage();
            value.Name = key;
            value.Text = text;
            value.ImageKey = imageKey;
            Add(value);
        }


        public void AddRange(XTabPage[] pages)
        {
            if (pages == null) 
            {
                throw new ArgumentNullException("pages");
            }

            foreach (XTabPage page in pages)
            {
                Add(page);
            }
        }


        public virtual void Clear()
        {
            owner.Controls.Clear();
        }


        public void ClearExcept(XTabPage tabPage)
        {
            // Removes every child except the given page. The loop runs once per original child,
            // and removeIndex points at the next child to delete: it is 0 until the kept page is
            // met and 1 after it, because the kept page then sits at position 0. Example with [A,
            // B, C] keeping B: A is removed, giving [B, C]; B is found, so removeIndex becomes 1;
            // then C at 1 is removed, leaving [B].
            Control.ControlCollection controls = owner.Controls;

            int controlsCount = controls.Count;
            int removeIndex = 0;

            for(int i=0; i < controlsCount; ++i)
            {
                if (controls[removeIndex] == tabPage)
                {
                    removeIndex = 1;
                    continue;
                }

                controls.RemoveAt(removeIndex);
            }
        }


        public void ClearExcept(string name)
        {
            Control.ControlCollection controls = owner.Controls;

            int controlsCount = controls.Count;
            int removeIndex = 0;

            // Uses the same sliding index as the page overload, matching on Name instead. Only the
            // first child with that name is kept; after it, removeIndex stays 1 and later matches
            // are removed.
            for(int i=0; i < controlsCount; ++i)
            {
                if (controls[removeIndex].Name == name)
                {
                    removeIndex = 1;
                    continue;
                }

                controls.RemoveAt(removeIndex);
            }
        }


        public void ClearExcept(int index)
        {
            Control.ControlCollection controls = owner.Controls;

            int controlsCount = controls.Count;
            int removeIndex = 0;

            for(int i=0; i < controlsCount; ++i)
            {
                // Here i counts original positions, not current ones, so the page that started at
                // index is kept. Example with [A, B, C] and index 1: A is removed, B matches at i
                // = 1, and C is then removed at position 1. If index is out of range, nothing
                // matches and every child is removed.
                if (i == index)
                {
                    removeIndex = 1;
                    continue;
                }

                controls.RemoveAt(removeIndex);
            }        
        }


        public bool Contains(XTabPage page) 
        {
            if (page == null) 
            {
                throw new ArgumentNullException("page");
            }

            // IndexOf returns -1 when the page is not a child of the owner.
            return (IndexOf(page) != -1);
        }
        

        public virtual bool ContainsKey(string key)
        {
            return IsValidIndex(IndexOfKey(key));
        }

        
        public IEnumerator GetEnumerator()
        {
            return owner.Controls.GetEnumerator();
        }
        

        public int IndexOf(XTabPage page)
        {
            return owner.Controls.IndexOf(page);
        }

        
        public virtual int IndexOfKey(string key)
        {
            return owner.Controls.IndexOfKey(key);
        }


        public void Insert(int index, string text)
        {
            XTabPage tabPage = new XTabPage();
            tabPage.Text = text;
            Insert(index, tabPage);
        }


        public void Insert(int index, XTabPage tabPage)
        {
            // The page is appended first and then moved. Because CountAll already includes it, an
            // index equal to the old count is valid. An out-of-range index leaves the page at the
            // end.
            owner.Controls.Add(tabPage);

            if (IsValidIndex(index))
            {
                owner.Controls.SetChildIndex(tabPage, index);
            }
        }

        
        public void Insert(int index, string key, string text)
        {
            XTabPage value = new XTabPage();
            value.Name = key;
            value.Text = text;
            Insert(index, value);
        }


        public void Insert(int index, string key, string text, int imageIndex)
        {
            XTabPage value = new XTabPage();
            value.Name = key;
            value.Text = text;
            Insert(index, value);
            // The image index is set only after the page has been inserted.
            value.ImageIndex = imageIndex;
        }


        public void Insert(int index, string key, string text, string imageKey)
        {
            XTabPage value = new XTabPage();
            value.Name = key;
            value.Text = text;
            Insert(index, value);
            value.ImageKey = imageKey;
        }

    
        public void Remove(XTabPage value) 
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            owner.Controls.Remove(value);
        }
        

        public void RemoveAt(int index) 
        {
            owner.Controls.RemoveAt(index);
        }


        public virtual void RemoveByKey(string key)
        {
            int index = IndexOfKey(key);

            // An unknown key gives an invalid index, so nothing is removed.
            if (IsValidIndex(index))
            {
                RemoveAt(index);
            }
        }


        public XTabPage[] ToArray()
        {
            // The array is sized by CountAll, so it holds every child, not only content tab pages.
            XTabPage[] controlArray = new XTabPage[CountAll];
            CopyTo(controlArray, 0);
            return controlArray;
        }
        

        public void CopyTo(Array array, int index)
        {
            // With no children, nothing is copied and the target array is not touched.
            if (CountAll > 0)
            {
                owner.Controls.CopyTo(array, index);
            }
        }


        public int Add(object value) 
        {
            XTabPage tabPage = value as XTabPage;

            if (tabPage == null) 
            {
                throw new ArgumentNullException("value");
            }

            Add(tabPage);
            // Returns the page's position after the add, which is the last index.
            return IndexOf(tabPage);
        }


        public bool Contains(object value) 
        {
            XTabPage tabPage = value as XTabPage;
            // Any value that is not an XTabPage gives false instead of an exception.
            return tabPage != null && Contains(tabPage);
        }


        public int IndexOf(object value) 
        {
            XTabPage tabPage = value as XTabPage;

            if (tabPage != null) 
            {
                return IndexOf(tabPage);
            }

            return -1;
        }


        void IList.Insert(int index, object value) 
        {
            XTabPage tabPage = value as XTabPage;

            if (tabPage == null) 
            {
                throw new ArgumentNullException("value");
            }

            Insert(index, tabPage);
        }


        public void Remove(object value) 
        {
            XTabPage tabPage = value as XTabPage;

            // Values that are not an XTabPage are ignored without error.
            if (tabPage != null) 
            {
                Remove(tabPage);
            }
        }

        #endregion


        #region Private methods


        private bool IsValidIndex(int index)
        {
            // Valid means from 0 up to CountAll minus 1, counting every child, not only content
            // pages.
            return ((index >= 0) && (index < CountAll));
        }
        

        #endregion
    }

    #endregion    
}
