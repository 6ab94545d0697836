/*
 * Defines a tab page control that a parent XTabControl shows as a tab. The page holds ordinary
 * child controls, while its tab's look is kept in fields and properties that other code reads. The
 * normal and hover images each come either from a direct Image or from a TabImageState that
 * resolves an index or key against the parent's image list, and setting one source clears the
 * other. Image changes pass through a cancellable Changing event before the Changed event, and
 * colour and icon-index changes ask the parent XTabControl to redraw or refresh its tabs. The page
 * always fills its container and refuses nested XTabPage children.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// The attributes keep pages out of the toolbox and the designer's visible component list, and
    /// send design-time handling to XTabPageDesigner.
    /// </summary>
    [Designer(typeof(XTabPageDesigner))]
    [DefaultProperty("Text")]
    [DesignTimeVisible(false), ToolboxItem(false)]
    [DefaultEvent("Click")]
    public class XTabPage : ContainerControl
    {
        #region class TabImageState

        /// <summary>
        /// Holds one image reference, normal or hover, as either an index or a key into an
        /// ImageList, never both. Setting Index clears Key, setting Key resets Index to -1, and
        /// useIndex records which one is active.
        /// </summary>
        internal sealed class TabImageState
        {
            /// <summary>
            /// Turns the stored reference into a position in ImageList. In index mode it returns
            /// Index as is, with no range check against the list. In key mode it looks the key up,
            /// so Key "save" in a list without that key gives -1, and with no ImageList it always
            /// gives -1.
            /// </summary>
            public int ResolvedIndex
            {
                get
                {
                    if (useIndex)
                    {
                        return Index;
                    }

                    if (ImageList != null)
                    {
                        return ImageList.Images.IndexOfKey(Key);
                    }

                    return -1;
                }
            }

            public ImageList ImageList
            {
                get
                {
                    return imageList;
                }
                set
                {
                    imageList = value;
                }
            }

            public int Index
            {
                get
                {
                    return index;
                }
                set
                {
                    // Clearing the key keeps the state purely in index mode, so a later Key read
                    // shows an empty string.
                    key = string.Empty;
                    index = value;
                    useIndex = true;
                }
            }

            public string Key
            {
                get
                {
                    return key;
                }
                set
                {
                    index = -1;
                    // Null is stored as an empty string, so Key readers and the lookup in
                    // ResolvedIndex never see null.
                    key = value == null ? string.Empty : value;
                    useIndex = false;
                }
            }

            private int index = -1;
            private string key = string.Empty;
            private ImageList imageList;
            /// <summary>
            /// Starts in index mode with index -1, so a fresh state resolves to -1, meaning no
            /// image.
            /// </summary>
            private bool useIndex = true;
        }

        #endregion

        /// <summary>
        /// Child collection used for every XTabPage through CreateControlsInstance. It accepts any
        /// control except null or another XTabPage, so pages cannot be nested inside pages.
        /// </summary>
        public class ControlCollection : Control.ControlCollection
        {
            public ControlCollection(Control owner) : base(owner)
            {
                // These checks run after the base constructor has taken the owner, and they limit
                // this collection type to XTabPage owners.
                if (owner == null)
                {
                    throw new ArgumentNullException("owner", "Tried to create a XTabPage.ControlCollection with a null owner.");
                }

                if (!(owner is XTabPage))
                {
                    throw new ArgumentException("Tried to create a XTabPage.ControlCollection with a non-XTabPage owner.", "owner");
                }
            }

            public override void Add(Control value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Tried to add a null value to the XTabPage.ControlCollection.");
                }

                if (value is XTabPage)
                {
                    throw new ArgumentException("Tried to add a XTabPage control to the XTabPage.ControlCollection.", "value");
                }

                base.Add(value);
            }
        }

        /// <summary>
        /// Fixed at construction, and the parameterless constructor leaves it at the enum's default
        /// value.
        /// </summary>
        private readonly XTabPageType tabPageType;
        private XTabInfo tabInfo;
        /// <summary>
        /// Backing value for the BackColor property below. base.BackColor is set to Transparent
        /// once in the constructor and this class does not change it afterwards.
        /// </summary>
        private Color backColor;
        /// <summary>
        /// Created lazily by ImageState and HotImageState. While still null, the Image and HotImage
        /// setters skip resetting them.
        /// </summary>
        private TabImageState imageState;
        private TabImageState hotImageState;
        /// <summary>
        /// Direct images. Any index or key setter sets these to null, so a page uses one image
        /// source at a time.
        /// </summary>
        private Image image;
        private Image hotImage;
        private int[] rightImageIndices;
        private Color tabBackColor;
        private Color tabForeColor;
        private Color flashBackColor;
        private bool selectable;
        private ContextMenuStrip tabContextMenuStrip;
        /// <summary>
        /// Changing events receive a CancelEventArgs. A handler that sets Cancel stops the change
        /// before the image or its index or key is updated, and the matching Changed event is then
        /// not raised.
        /// </summary>
        public event EventHandler<CancelEventArgs> ImageChanging;
        public event EventHandler ImageChanged;
        public event EventHandler<CancelEventArgs> HotImageChanging;
        public event EventHandler HotImageChanged;
        public event EventHandler FlashBackColorChanged;

        public XTabPage()
        {
            // SupportsTransparentBackColor must be on before base.BackColor is set to Transparent,
            // because Windows Forms rejects a transparent BackColor on controls without that
            // style. UserPaint, AllPaintingInWmPaint and DoubleBuffer give flicker-free custom
            // painting.
            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            base.BackColor = Color.Transparent;
            tabInfo = new XTabInfo();
            backColor = Color.Transparent;
            selectable = true;
            tabBackColor = Color.Transparent;
            tabForeColor = Color.Transparent;
            flashBackColor = Color.Transparent;
            // An empty array rather than null, so readers of RightImageIndices can iterate without
            // a null check. The setter keeps this rule.
            rightImageIndices = new int[0];
            // Goes through the Dock override, which applies Fill whatever value is passed.
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so all defaults are set before the page type is
        /// stored.
        /// </summary>
        public XTabPage(XTabPageType tabPageType) : this()
        {
            this.tabPageType = tabPageType;
        }

        [Browsable(false)]
        public XTabPageType TabPageType
        {
            get { return tabPageType; }
        }

        [DefaultValue(typeof (Color), "Transparent")]
        public Color BackColor
        {
            get { return backColor; }
            // Stores the colour in this class's own field and repaints, while base.BackColor stays
            // Transparent. The event fires only when the value actually differs.
            set
            {
                if (backColor != value)
                {
                    backColor = value;
                    OnBackColorChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        [Category("Behavior"), Description("Indicates if the user can select the tab page."), DefaultValue(true)]
        public bool Selectable
        {
            get { return selectable; }
            // Only stored here; setting it triggers no repaint or event.
            set { selectable = value; }
        }

        [Description("Identifies the image displayed on the tab."), Localizable(true), RefreshProperties(RefreshProperties.Repaint), TypeConverterAttribute(typeof (ImageIndexConverter)), Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof (UITypeEditor)), DefaultValue(-1)]
        public int ImageIndex
        {
            get { return ImageState.Index; }
            set
            {
                // Returning first on an equal value means that setting the current index again
                // raises no events and skips the range check.
                if (ImageState.Index == value)
                {
                    return;
                }

                // -1 means no image. There is no upper-bound check, so an index past the list's
                // end is accepted and ResolvedIndex returns it unchanged.
                if (value < -1)
                {
                    throw new ArgumentOutOfRangeException("value", "InvalidLowBoundArgument");
                }

                // The parent's ImageList is assigned to the state on every set, before the
                // Changing event, so this happens even when a handler then cancels.
                var xTabControl = Parent as XTabControl;

                if (xTabControl != null)
                {
                    ImageState.ImageList = xTabControl.ImageList;
                }

                if (ImageChanging != null)
                {
                    var cancelEventArgs = new CancelEventArgs();
                    ImageChanging(this, cancelEventArgs);
                    if (cancelEventArgs.Cancel)
                    {
                        return;
                    }
                }

                // Clearing the direct image makes the index the only image source, and assigning
                // Index also empties any key.
                image = null;
                ImageState.Index = value;
                if (ImageChanged != null)
                {
                    ImageChanged(this, EventArgs.Empty);
                }
            }
        }

        [Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof (UITypeEditor)), RefreshProperties(RefreshProperties.Repaint), Localizable(true), Description("Identifies the image displayed on the tab."), DefaultValue(""), TypeConverterAttribute(typeof (ImageKeyConverter))]
        public string ImageKey
        {
            get { return ImageState.Key; }
            set
            {
                // A matching key returns early, so assigning an empty string while the key is
                // already empty does not throw.
                if (ImageState.Key == value)
                {
                    return;
                }

                // Null or empty is rejected, so the key cannot be cleared through this setter.
                // Setting ImageIndex or assigning Image returns the state to index mode.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentOutOfRangeException("value", "InvalidName");
                }

                var xTabControl = Parent as XTabControl;
                if (xTabControl != null)
                {
                    ImageState.ImageList = xTabControl.ImageList;
                }

                if (ImageChanging != null)
                {
                    var cancelEventArgs = new CancelEventArgs();
                    ImageChanging(this, cancelEventArgs);
                    if (cancelEventArgs.Cancel)
                    {
                        return;
                    }
                }

                image = null;
                // Switches the state to key mode and resets Index to -1, so the ImageIndex getter
                // then reads -1 while ResolvedIndex looks the key up.
                ImageState.Key = value;
                if (ImageChanged != null)
                {
                    ImageChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Same flow as ImageIndex, but on HotImageState, hotImage and the HotImage events, so
        /// normal and hover images are set up independently.
        /// </summary>
        [Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof (UITypeEditor)), Localizable(true), RefreshProperties(RefreshProperties.Repaint), Description("Identifies the image displayed on the tab when the mouse is over it."), DefaultValue(-1), TypeConverterAttribute(typeof (ImageIndexConverter))]
        public int HotImageIndex
        {
            get { return HotImageState.Index; }
            set
            {
                if (HotImageState.Index == value)
                {
                    return;
                }

                if (value < -1)
                {
                    throw new ArgumentOutOfRangeException("value", "InvalidLowBoundArgument");
                }

                var xTabControl = Parent as XTabControl;
                if (xTabControl != null)
                {
                    HotImageState.ImageList = xTabControl.ImageList;
                }

                if (HotImageChanging != null)
                {
                    var cancelEventArgs = new CancelEventArgs();
                    HotImageChanging(this, cancelEventArgs);
                    if (cancelEventArgs.Cancel)
                    {
                        return;
                    }
                }

                hotImage = null;
                HotImageState.Index = value;
                if (HotImageChanged != null)
                {
                    HotImageChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Same rules as ImageKey for the hover image: null or empty throws unless the key is
        /// already empty.
        /// </summary>
        [Description("Identifies the image displayed on the tab when the mouse is over it."), RefreshProperties(RefreshProperties.Repaint), Localizable(true), DefaultValue(""), TypeConverterAttribute(typeof (ImageKeyConverter)), Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof (UITypeEditor))]
        public string HotImageKey
        {
            get { return HotImageState.Key; }
            set
            {
                if (HotImageState.Key == value)
                {
                    return;
                }

                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentOutOfRangeException("value", "InvalidName");
                }

                var xTabControl = Parent as XTabControl;
                if (xTabControl != null)
                {
                    HotImageState.ImageList = xTabControl.ImageList;
                }

                if (HotImageChanging != null)
                {
                    var cancelEventArgs = new CancelEventArgs();
                    HotImageChanging(this, cancelEventArgs);
                    if (cancelEventArgs.Cancel)
                    {
                        return;
                    }
                }

                hotImage = null;
                HotImageState.Key = value;
                if (HotImageChanged != null)
                {
                    HotImageChanged(this, EventArgs.Empty);
                }
            }
        }

        [RefreshProperties(RefreshProperties.Repaint), Description("Image displayed on the tab representing this page."), DefaultValue(null), Localizable(true)]
        public Image Image
        {
            get { return image; }
            set
            {
                // Reference comparison. Assigning the same Image object again does nothing, while
                // a distinct object with the same pixels goes through the full change path.
                if (image != value)
                {
                    if (ImageChanging != null)
                    {
                        var cancelEventArgs = new CancelEventArgs();
                        ImageChanging(this, cancelEventArgs);
                        if (cancelEventArgs.Cancel)
                        {
                            return;
                        }
                    }

                    image = value;

                    var bitmap = image as Bitmap;
                    // Non-animated bitmaps are made transparent in place, which alters the
                    // caller's Bitmap. Bitmap.MakeTransparent() with no argument treats the colour
                    // of the bottom-left pixel as transparent. Bitmaps that
                    // XImagesAnimator.CanAnimate accepts are left as given.
                    if (bitmap != null && !XImagesAnimator.CanAnimate(bitmap))
                    {
                        bitmap.MakeTransparent();
                    }

                    // Setting Index to -1 also clears the key, so the image list no longer
                    // supplies an image once Image is assigned, even when value is null. The state
                    // is not created just for this.
                    if (imageState != null)
                    {
                        imageState.Index = -1;
                    }

                    if (ImageChanged != null)
                    {
                        ImageChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [RefreshProperties(RefreshProperties.Repaint), Localizable(true), Description("Image displayed on the tab representing this page when the mouse is over it."), DefaultValue(null)]
        public Image HotImage
        {
            get { return hotImage; }
            set
            {
                if (hotImage != value)
                {
                    if (HotImageChanging != null)
                    {
                        var cancelEventArgs = new CancelEventArgs();
                        HotImageChanging(this, cancelEventArgs);
                        if (cancelEventArgs.Cancel)
                        {
                            return;
                        }
                    }

                    hotImage = value;

                    // Same transparency rule as Image, applied to the hover bitmap.
                    var bitmap = hotImage as Bitmap;
                    if (bitmap != null && !XImagesAnimator.CanAnimate(bitmap))
                    {
                        bitmap.MakeTransparent();
                    }

                    if (hotImageState != null)
                    {
                        hotImageState.Index = -1;
                    }

                    if (HotImageChanged != null)
                    {
                        HotImageChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("Appearance"), Description("Image indices of the images to be drawn on the right of the tab's text.")]
        public int[] RightImageIndices
        {
            get { return rightImageIndices; }
            set
            {
                // The array is kept by reference, not copied, so changing its elements later skips
                // the parent refresh that this setter requests.
                var xTabControl = Parent as XTabControl;

                if (value != null)
                {
                    rightImageIndices = value;
                }
                else
                {
                    // Null becomes an empty array, which keeps the non-null rule set up in the
                    // constructor.
                    rightImageIndices = new int[0];
                }

                if (xTabControl != null)
                {
                    // Unlike the colour properties there is no equality check, so every assignment
                    // asks the parent to RefreshTabs(true).
                    xTabControl.RefreshTabs(true);
                }
            }
        }

        [DefaultValue(typeof (Color), "Transparent"), Description("Custom background color for the tab representing this page."), Category("Appearance")]
        public Color TabBackColor
        {
            get { return tabBackColor; }
            set
            {
                // Only a real change asks the parent XTabControl to InvalidateTabs(false). With no
                // such parent, the colour is just stored.
                if (tabBackColor != value)
                {
                    tabBackColor = value;
                    var xTabControl = Parent as XTabControl;
                    if (xTabControl != null)
                    {
                        xTabControl.InvalidateTabs(false);
                    }
                }
            }
        }


        [Description("Custom fore color for the tab representing this page."), DefaultValue(typeof (Color), "Transparent"), Category("Appearance")]
        public Color TabForeColor
        {
            get { return tabForeColor; }
            set
            {
                // Same pattern as TabBackColor: the colour is stored, and the parent's tabs are
                // invalidated only on a real change.
                if (tabForeColor != value)
                {
                    tabForeColor = value;
                    var xTabControl = Parent as XTabControl;
                    if (xTabControl != null)
                    {
                        xTabControl.InvalidateTabs(false);
                    }
                }
            }
        }

        [Description("Color to use for flashing the background of the tab representing this page."), Category("Appearance"), DefaultValue(typeof (Color), "Transparent")]
        public Color FlashBackColor
        {
            get { return flashBackColor; }
            set
            {
                // No parent call here. The FlashBackColorChanged event is the only notification,
                // and it is raised only when the colour differs.
                if (flashBackColor != value)
                {
                    flashBackColor = value;
                    if (FlashBackColorChanged != null)
                    {
                        FlashBackColorChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("Behavior"), Description("The shortcut to display when the user right-clicks on the tab representing this page."), DefaultValue(null)]
        public ContextMenuStrip TabContextMenuStrip
        {
            get { return tabContextMenuStrip; }
            // Only stored; no event or repaint follows.
            set { tabContextMenuStrip = value; }
        }

        public override DockStyle Dock
        {
            get { return base.Dock; }
            // The assigned value is ignored and Fill is always applied, so a page always fills its
            // container.
            set { base.Dock = DockStyle.Fill; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XTabInfo TabInfo
        {
            // Created once in the constructor and never replaced. It is hidden from serialization,
            // so the designer does not write it out.
            get { return tabInfo; }
        }

        internal TabImageState ImageState
        {
            get
            {
                // The first read creates the state, so the ImageIndex and ImageKey getters never
                // see null, and later reads return the same instance.
                if (imageState == null)
                {
                    imageState = new TabImageState();
                }

                return imageState;
            }
        }

        internal TabImageState HotImageState
        {
            get
            {
                if (hotImageState == null)
                {
                    hotImageState = new TabImageState();
                }

                return hotImageState;
            }
        }

        /// <summary>
        /// Returns Text, so lists and editors show the page by its caption.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The cast throws if the parent is not an XTabControl. The empty catch swallows that
            // and any exception from InvalidateTabs, so enabling or disabling a page never fails
            // because of its parent.
            try
            {
                if (Parent != null)
                {
                    ((XTabControl) Parent).InvalidateTabs(false);
                }
            } catch
            {
            }
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            // Returning this collection makes Controls apply the XTabPage rules on every Add.
            return new ControlCollection(this);
        }

        /// <summary>
        /// Windows Forms finds Reset and ShouldSerialize methods by property name. Because
        /// RightImageIndices has no DefaultValue, these two methods decide that an empty array
        /// counts as the default.
        /// </summary>
        protected virtual void ResetRightImageIndices()
        {
            RightImageIndices = new int[0];
        }

        protected virtual bool ShouldSerializeRightImageIndices()
        {
            // For example, new int[0] gives false and nothing is written to designer code, while {
            // 2, 5 } gives true.
            return rightImageIndices != null && rightImageIndices.Length > 0;
        }
    }
}
