using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
	/// <summary>
	/// Extended <see cref="System.Windows.Forms.TabPage"/>.
	/// </summary>
	[ToolboxItem(false)]
	[DefaultEvent("Click")]
	[DesignTimeVisible(false)]
	[Designer(typeof(XTabPageDesigner))]
	[DefaultProperty("Text")]
	public class XTabPage : ContainerControl
	{
		#region Declarations

        private readonly XTabPageType tabPageType;
        /// <summary>
        /// Contains information about tab's current view.
        /// </summary>
        private XTabInfo tabInfo;
        private Color backColor;
        private ImageBinding imageData;
        private ImageBinding hotImageData;
        private int[] rightImageIndices;
        private Image image;
        private Image hotImage;
        private Color tabBackColor;
        private Color tabForeColor;
        private Color flashBackColor;
        private bool selectable;
        private ContextMenuStrip tabContextMenuStrip;
        private EventHandler<CancelEventArgs> onImageChanging;
        private EventHandler onImageChanged;
        private EventHandler<CancelEventArgs> onHotImageChanging;
        private EventHandler onHotImageChanged;
        private EventHandler onFlashBackColorChanged;
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new tab page.
        /// </summary>
        public XTabPage()
        {
            // Must run before base.BackColor is set to Transparent below. Control rejects a
            // transparent back colour with an ArgumentException unless
            // SupportsTransparentBackColor is already on.
            SetStyle(
                ControlStyles.ContainerControl |
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer,
                true
                );
            base.BackColor = Color.Transparent;
            this.tabInfo = new XTabInfo();
            this.backColor = Color.Transparent;
            this.selectable = true;
            this.tabBackColor = Color.Transparent;
            this.tabForeColor = Color.Transparent;
            this.flashBackColor = Color.Transparent;
            // Never null, because the RightImageIndices setter also maps null to an empty array.
            this.rightImageIndices = new Int32[0];
            // Dock is overridden to always store Fill, so a page always fills its parent.
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Only this constructor sets tabPageType; pages made with the parameterless one keep the
        /// field's default value.
        /// </summary>
        public XTabPage(XTabPageType tabPageType)
            : this()
        {
            this.tabPageType = tabPageType;
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the value of <see cref="ImageIndex"/> or <see cref="Image"/> is about to change.
        /// </summary>
        public event EventHandler<CancelEventArgs> ImageChanging
        {
            // Combine with a null field yields just the new handler, and Remove of the last
            // handler yields null. A null field therefore means no subscribers, which is what the
            // raisers check for.
            add { onImageChanging = (EventHandler<CancelEventArgs>)Delegate.Combine(onImageChanging, value); }
            remove { onImageChanging = (EventHandler<CancelEventArgs>)Delegate.Remove(onImageChanging, value); }
        }

        /// <summary>
        /// Occurs when the value of <see cref="ImageIndex"/> or <see cref="Image"/> has changed.
        /// </summary>
        public event EventHandler ImageChanged
        {
            add { onImageChanged = (EventHandler)Delegate.Combine(onImageChanged, value); }
            remove { onImageChanged = (EventHandler)Delegate.Remove(onImageChanged, value); }
        }

        /// <summary>
        /// Occurs when the value of <see cref="HotImageIndex"/> or <see cref="HotImage"/> is about to change.
        /// </summary>
        public event EventHandler<CancelEventArgs> HotImageChanging
        {
            add { onHotImageChanging = (EventHandler<CancelEventArgs>)Delegate.Combine(onHotImageChanging, value); }
            remove { onHotImageChanging = (EventHandler<CancelEventArgs>)Delegate.Remove(onHotImageChanging, value); }
        }

        /// <summary>
        /// Occurs when the value of <see cref="HotImageIndex"/> or <see cref="HotImage"/> has changed.
        /// </summary>
        public event EventHandler HotImageChanged
        {
            add { onHotImageChanged = (EventHandler)Delegate.Combine(onHotImageChanged, value); }
            remove { onHotImageChanged = (EventHandler)Delegate.Remove(onHotImageChanged, value); }
        }

        /// <summary>
        /// Occurs when the value of <see cref="FlashBackColor"/> has changed.
        /// </summary>
        public event EventHandler FlashBackColorChanged
        {
            add { onFlashBackColorChanged = (EventHandler)Delegate.Combine(onFlashBackColorChanged, value); }
            remove { onFlashBackColorChanged = (EventHandler)Delegate.Remove(onFlashBackColorChanged, value); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Type of tab. Tab type is usually defined by the consumer application class mapper. Value is null if application doesn't have a special tab page class.
        /// </summary>
        [Browsable(false)]
        public XTabPageType TabPageType
        {
            get { return this.tabPageType; }
        }

        /// <summary>
        /// Gets or sets background color.
        /// </summary>
        [DefaultValue(typeof(Color), "Transparent")]
        public new Color BackColor
        {
            // Hides Control.BackColor instead of overriding it. Code that reaches this page
            // through a Control reference reads base.BackColor, which the constructor leaves
            // Transparent; only this field changes here.
            get { return this.backColor; }
            set
            {
                if (this.backColor != value)
                {
                    this.backColor = value;
                    OnBackColorChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Indicates if the user can select the tab page.
        /// </summary>
        [Category("Behavior")]
		[Description("Indicates if the user can select the tab page.")]
		[DefaultValue(true)]
		public bool Selectable
		{
            get { return this.selectable; }
            // The value is only stored; nothing is invalidated or raised when it changes.
            set { this.selectable = value; }
		}

        internal ImageBinding NormalBinding
        {
            get
            {
                if (this.imageData == null)
                    this.imageData = new ImageBinding();
                return this.imageData;
            }
        }

		/// <summary>
		/// Identifies the image displayed on the tab.
		/// </summary>
		[DefaultValue(-1)]
		[Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof(UITypeEditor))]
		[RefreshProperties(RefreshProperties.Repaint)]
		[TypeConverter(typeof(ImageIndexConverter))]
		[Localizable(true)]
		[Description("Identifies the image displayed on the tab.")]
		public int ImageIndex
		{
			get { return this.NormalBinding.ImageIndex2; }
			set
			{
				// Setting the current value returns early and raises no events.
				if (this.NormalBinding.ImageIndex2 == value)
					return;

				// -1 means no image and anything lower is rejected. No upper bound is checked
				// against the ImageList here.
				if (value < -1)
				{
					throw new ArgumentOutOfRangeException("value", "InvalidLowBoundArgument");
				}
				else
				{
					// The owner's ImageList is copied into the binding before ImageChanging runs,
					// so the binding keeps the new list even when a handler cancels the change.
					XTabControl owner = this.Parent as XTabControl;
					if (owner != null)
						this.NormalBinding.ImageList = owner.ImageList;

					/// Fire change
					if (onImageChanging != null)
					{
						CancelEventArgs e = new CancelEventArgs();
						// Every handler gets the same CancelEventArgs, so a later handler can
						// overwrite a Cancel set by an earlier one. Only the value left after all
						// handlers have run counts.
						onImageChanging(this, e);

						if (e.Cancel)
							return;
					}

					// An explicit Image and an index are exclusive. Clearing the image lets the
					// index take effect, and the Image setter in turn resets the index to -1.
					this.image = null;
					this.NormalBinding.ImageIndex2 = value;
					if (onImageChanged != null)
						onImageChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Identifies the image displayed on the tab.
		/// </summary>
		[DefaultValue("")]
		[Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof(UITypeEditor))]
		[RefreshProperties(RefreshProperties.Repaint)]
		[TypeConverter(typeof(ImageKeyConverter))]
		[Localizable(true)]
		[Description("Identifies the image displayed on the tab.")]
		public string ImageKey
		{
			get { return this.NormalBinding.ImageKey2; }
			set
			{
				if (this.NormalBinding.ImageKey2 == value)
					return;

				// Null or empty is rejected. Setting "" while the key is already empty returns
				// above without throwing. A key is dropped by setting ImageIndex, whose binding
				// setter clears it.
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentOutOfRangeException("value", "InvalidName");
				}
				else
				{
					XTabControl owner = this.Parent as XTabControl;
					if (owner != null)
						this.NormalBinding.ImageList = owner.ImageList;

					/// Fire change
					if (onImageChanging != null)
					{
						CancelEventArgs e = new CancelEventArgs();
						onImageChanging(this, e);

						if (e.Cancel)
							return;
					}

					this.image = null;
					this.NormalBinding.ImageKey2 = value;
					if (onImageChanged != null)
						onImageChanged(this, EventArgs.Empty);
				}
			}
		}

        internal ImageBinding HotBinding
        {
            get
            {
                if (this.hotImageData == null)
                    this.hotImageData = new ImageBinding();
                return this.hotImageData;
            }
        }

		/// <summary>
		/// Identifies the image displayed on the tab when the mouse is over it.
		/// </summary>
		[DefaultValue(-1)]
		[Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof(UITypeEditor))]
		[RefreshProperties(RefreshProperties.Repaint)]
		[TypeConverter(typeof(ImageIndexConverter))]
		[Localizable(true)]
		[Description("Identifies the image displayed on the tab when the mouse is over it.")]
		public int HotImageIndex
		{
			get { return this.HotBinding.ImageIndex2; }
			set
			{
				if (this.HotBinding.ImageIndex2 == value)
					return;

				if (value < -1)
				{
					throw new ArgumentOutOfRangeException("value", "InvalidLowBoundArgument");
				}
				else
				{
					XTabControl owner = this.Parent as XTabControl;
					if (owner != null)
						this.HotBinding.ImageList = owner.ImageList;

					/// Fire change
					if (onHotImageChanging != null)
					{
						CancelEventArgs e = new CancelEventArgs();
						onHotImageChanging(this, e);

						if (e.Cancel)
							return;
					}

					this.hotImage = null;
					this.HotBinding.ImageIndex2 = value;
					if (onHotImageChanged != null)
						onHotImageChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Identifies the image displayed on the tab when the mouse is over it.
		/// </summary>
		[DefaultValue("")]
		[Editor("System.Windows.Forms.Design.ImageIndexEditor", typeof(UITypeEditor))]
		[RefreshProperties(RefreshProperties.Repaint)]
		[TypeConverter(typeof(ImageKeyConverter))]
		[Localizable(true)]
		[Description("Identifies the image displayed on the tab when the mouse is over it.")]
		public string HotImageKey
		{
			get { return this.HotBinding.ImageKey2; }
			set
			{
				if (this.HotBinding.ImageKey2 == value)
					return;

				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentOutOfRangeException("value", "InvalidName");
				}
				else
				{
					XTabControl owner = this.Parent as XTabControl;
					if (owner != null)
						this.HotBinding.ImageList = owner.ImageList;

					/// Fire change
					if (onHotImageChanging != null)
					{
						CancelEventArgs e = new CancelEventArgs();
						onHotImageChanging(this, e);

						if (e.Cancel)
							return;
					}

					this.hotImage = null;
					this.HotBinding.ImageKey2 = value;
					if (onHotImageChanged != null)
						onHotImageChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Image displayed on the tab representing this page.
		/// </summary>
		[Description("Image displayed on the tab representing this page.")]
		[DefaultValue(null)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Localizable(true)]
		public Image Image
		{
			get { return this.image; }
			set
			{
				if (this.image == value)
					return;

				/// Fire change
				if (onImageChanging != null)
				{
					CancelEventArgs e = new CancelEventArgs();
					onImageChanging(this, e);

					if (e.Cancel)
						return;
				}

				this.image = value;

				// Only non-animated bitmaps are made transparent. Bitmap.MakeTransparent() with no
				// colour keys on the lower-left pixel and changes the bitmap that was passed in.
				Bitmap bitmap = this.image as Bitmap;
				if (bitmap != null && !XImagesAnimator.CanAnimate(bitmap))
					bitmap.MakeTransparent();

				// The null check keeps setting an Image from creating a binding that was never
				// used. ImageIndex2 = -1 also clears any key.
				if (this.imageData != null)
					this.imageData.ImageIndex2 = -1;

				if (onImageChanged != null)
					onImageChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Image displayed on the tab representing this page when the mouse is over it.
		/// </summary>
		[Description("Image displayed on the tab representing this page when the mouse is over it.")]
		[DefaultValue(null)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Localizable(true)]
		public Image HotImage
		{
			get { return this.hotImage; }
			set
			{
				if (this.hotImage == value)
					return;

				/// Fire change
				if (onHotImageChanging != null)
				{
					CancelEventArgs e = new CancelEventArgs();
					onHotImageChanging(this, e);

					if (e.Cancel)
						return;
				}

				this.hotImage = value;

				Bitmap bitmap = this.hotImage as Bitmap;
				if (bitmap != null && !XImagesAnimator.CanAnimate(bitmap))
					bitmap.MakeTransparent();

				if (this.hotImageData != null)
					this.hotImageData.ImageIndex2 = -1;

				if (onHotImageChanged != null)
					onHotImageChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Image indices of the images to be drawn on the right of the tab's text.
		/// </summary>
		[Category("Appearance")]
		[Description("Image indices of the images to be drawn on the right of the tab's text.")]
		public int[] RightImageIndices
		{
            get { return this.rightImageIndices; }
			set
			{
                // Null is normalised to an empty array so readers never need a null check. The
                // caller's array itself is stored, so editing it afterwards changes the indices
                // without a refresh.
                if (value == null)
                    this.rightImageIndices = new int[0];
                else
                    this.rightImageIndices = value;

                // There is no equality check, so every set, even of the same array, makes the
                // owner refresh its tabs.
                XTabControl owner = this.Parent as XTabControl;
				if (owner != null)
					owner.RefreshTabs(true);
			}
		}

		/// <summary>
		/// Custom background color for the tab representing this page.
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Transparent")]
		[Description("Custom background color for the tab representing this page.")]
		public Color TabBackColor
		{
            get { return this.tabBackColor; }
			set
			{
                // Only the owner's tabs are invalidated; the page itself is not.
                if (this.tabBackColor == value)
					return;

                this.tabBackColor = value;

                XTabControl owner = this.Parent as XTabControl;
				if (owner != null)
					owner.InvalidateTabs(false);
			}
		}

		/// <summary>
		/// Custom fore color for the tab representing this page.
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Transparent")]
		[Description("Custom fore color for the tab representing this page.")]
		public Color TabForeColor
		{
            get { return this.tabForeColor; }
			set
			{
                if (this.tabForeColor == value)
					return;

                this.tabForeColor = value;

                XTabControl owner = this.Parent as XTabControl;
                if (owner != null)
                    owner.InvalidateTabs(false);
            }
		}

		/// <summary>
		/// Color to use for flashing the background of the tab representing this page.
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Transparent")]
		[Description("Color to use for flashing the background of the tab representing this page.")]
		public Color FlashBackColor
		{
            get { return this.flashBackColor; }
			set
			{
                if (this.flashBackColor == value)
					return;

                this.flashBackColor = value;

                // Nothing is repainted here; only FlashBackColorChanged is raised.
                if (onFlashBackColorChanged != null)
                    onFlashBackColorChanged(this, EventArgs.Empty);
            }
		}

		/// <summary>
		/// The shortcut to display when the user right-clicks on the tab representing this page.
		/// </summary>
		[Category("Behavior")]
		[Description("The shortcut to display when the user right-clicks on the tab representing this page.")]
		[DefaultValue(null)]
		public ContextMenuStrip TabContextMenuStrip
		{
            get { return this.tabContextMenuStrip; }
            set { this.tabContextMenuStrip = value; }
		}

		public override DockStyle Dock
		{
			get { return base.Dock; }
			// Fill is stored whatever value is requested.
			set { base.Dock = DockStyle.Fill; }
		}

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
		/// Contains information about tab's current view.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public XTabInfo TabInfo
		{
            get { return this.tabInfo; }
        }

        #endregion

        #region Class methods

        /// <summary>
        /// Returns tab page's text as string.
        /// </summary>
        public override string ToString()
        {
            // Returns Text alone, without the type name that Control.ToString puts in front of it.
            return Text;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // If Parent is not an XTabControl, the cast throws InvalidCastException. The empty
            // catch swallows it, so enabling or disabling the page still completes.
            try
            {
                if (Parent != null)
                {
                    ((XTabControl)Parent).InvalidateTabs(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the base collection so that the checks in XTabPage.ControlCollection apply to
        /// every child added to the page.
        /// </summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new ControlCollection(this);
        }

        /// <summary>
        /// The Windows Forms designer finds this by name, together with
        /// ShouldSerializeRightImageIndices. An empty array counts as the default and is not
        /// written to designer code.
        /// </summary>
        protected virtual void ResetRightImageIndices()
        {
            this.RightImageIndices = new Int32[0];
        }

        protected virtual bool ShouldSerializeRightImageIndices()
        {
            return this.rightImageIndices != null && this.rightImageIndices.Length != 0;
        }

        #endregion

        #region Nested classes

        public class ControlCollection : Control.ControlCollection
        {
			/// <summary>
			/// Override constructor to ensure that nobody attempts to create a XTabPage.ControlCollection with a 
            /// null or non-XTabPage owner.
			/// </summary>
			public ControlCollection(Control owner) : base(owner)
			{
				if (owner == null)
					throw new ArgumentNullException("owner", "Tried to create a XTabPage.ControlCollection with a null owner.");
				if (!(owner is XTabPage))
					throw new ArgumentException("Tried to create a XTabPage.ControlCollection with a non-XTabPage owner.", nameof(owner));
			}

			/// <summary>
			/// Pages cannot be nested: adding an XTabPage to a page throws, as does adding null.
			/// </summary>
			public override void Add(Control value)
			{
				if (value == null)
					throw new ArgumentNullException("value", "Tried to add a null value to the XTabPage.ControlCollection.");
				else if (value is XTabPage)
					throw new ArgumentException("Tried to add a XTabPage control to the XTabPage.ControlCollection.", "value");

				base.Add(value);
			}
        }

        /// <summary>
        /// Holds one image reference for a page, either an index or a key into an ImageList, never
        /// both. Each setter clears the other form and sets indexed to match.
        /// </summary>
        internal sealed class ImageBinding
        {
            /// <summary>
            /// Image list
            /// </summary>
            private ImageList imageList;

            /// <summary>
            /// Zero-based ImageIndex
            /// </summary>
            private Int32 index = -1;

            /// <summary>
            /// ImageList key
            /// </summary>
            private String key = String.Empty;

            /// <summary>
            /// Indicates if image is identified by index or key.
            /// True for index identification, false for key identification.
            /// </summary>
            private Boolean indexed = true;

            /// <summary>
            /// Returns the zero-based index of this image in the ImageList.
            /// </summary>
            public Int32 ResolvedIndex
            {
                // In key mode the result depends on ImageList. For example, key "close" looked up
                // in a list holding only "open" gives -1, the same as having no list.
                get
                {
                    // index identification
                    if (indexed)
                        return this.index;

                    // no image list to look the key up in
                    if (imageList == null)
                        return -1;

                    // key identification
                    return this.imageList.Images.IndexOfKey(this.key);
                }
            }

            /// <summary>
            /// ImageList for this image representation.
            /// </summary>
            public ImageList ImageList
            {
                get { return this.imageList; }
                set { this.imageList = value; }
            }

            /// <summary>
            /// Zero-based ImageIndex.
            /// </summary>
            public Int32 ImageIndex2
            {
                get { return this.index; }
                set
                {
                    this.key = String.Empty;
                    this.index = value;
                    this.indexed = true;
                }
            }

            /// <summary>
            /// <see cref="ImageList"/> key.
            /// </summary>
            public String ImageKey2
            {
                get { return this.key; }
                set
                {
                    this.index = -1;
                    // Null is stored as String.Empty, so ImageKey2 never returns null.
                    this.key = value == null ? String.Empty : value;
                    this.indexed = false;
                }
            }
        }

		#endregion
	}
}
