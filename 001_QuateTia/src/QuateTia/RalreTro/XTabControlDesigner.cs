/*
 * Design-time behaviour for an XTabControl: it builds the Add Tab, Remove Tab and Add X Panel
 * verbs, creates two pages when the control is first dropped, and sends toolbox drops to the
 * selected page's designer. Selection changes from ISelectionService move the control to the page
 * holding the selected item and set the flag that GetHitTest reads. Component changes and
 * ThemeChanged refresh which verbs are shown. Tab edits run inside designer transactions with
 * SelectedIndex change events raised around them, so undo and serialization pick them up.
 * Initialize must run first, since every handler relies on the tabControl field and the
 * subscriptions it makes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace QuateTia.RalreTro
{
	public class XTabControlDesigner : ParentControlDesigner
	{
		/// <summary>
		/// Set in Initialize and cleared in Dispose; null when the component is not an XTabControl.
		/// </summary>
		private XTabControl tabControl;
		private DesignerVerbCollection verbs;
		private DesignerVerb removeTabVerb;
		/// <summary>
		/// Written by OnSelChange and read by GetHitTest, so the control only takes clicks while it
		/// is itself selected.
		/// </summary>
		private bool isTabControlSelected = false;
		private DesignerVerb addXPanelVerb;

		/// <summary>
		/// Extend the Verbs as we want to be able to Add and Remove Tabs
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get
			{
				// Built once on first access; later visibility updates come from
				// OnComponentChanged and tabControl_ThemeChanged, which change these same verb
				// objects.
				if (verbs == null)
				{
					verbs = new DesignerVerbCollection();
					verbs.Add(new DesignerVerb("Add Tab", new EventHandler(OnAddTab)));
					removeTabVerb = new DesignerVerb("Remove Tab", new EventHandler(OnRemoveTab));
					verbs.Add(removeTabVerb);  // add a remove tab page verb
					if (tabControl != null)
					{
						removeTabVerb.Visible = (tabControl.TabPages.CountAll > 0);  // don't display the remove tab verb if there are no TabPages
					}
					addXPanelVerb = new DesignerVerb("Add X Panel", new EventHandler(OnAddXPanel));
					verbs.Add(addXPanelVerb);
					XTabPageDesigner.ShowOrHideAddXPanelVerb(addXPanelVerb, tabControl);
				}

				return verbs;
			}
		}

		/// <summary>
		/// When the tab control is dropped onto the form add two tab pages by default
		/// </summary>
		/// <param name="defaultValues">The default values as defined by the serializer</param>
		public override void InitializeNewComponent(IDictionary defaultValues)
		{
			// Both OnAddTab calls run between the Changing and Changed events for Controls, so the
			// designer records the two pages as one change to the control's children.
			base.InitializeNewComponent(defaultValues);

			// raise component changing event for tab control's Controls property
			MemberDescriptor controlsMember = TypeDescriptor.GetProperties(this.Component)["Controls"];

			RaiseComponentChanging(controlsMember);

			OnAddTab(this, EventArgs.Empty);
			OnAddTab(this, EventArgs.Empty);

			// raise component changed event
			RaiseComponentChanged(controlsMember, null, null);

			// select the first page
			XTabControl tabControl = (XTabControl)this.Component;
			// Each OnAddTab selects the page it just added, so without this step the second of the
			// two new pages would stay selected.
			if (tabControl != null)
			{
				tabControl.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Initializes the designer with the specified component.
		/// </summary>
		/// <param name="component">The IComponent to associate the designer with.</param>
		public override void Initialize(IComponent component)
		{
			// The cast with "as" gives null rather than throwing for a wrong component type, and
			// the check below handles that case.
			tabControl = component as XTabControl;
			if (tabControl == null)
			{
				// Returns without calling base.Initialize or subscribing to any service.
				this.DisplayError(new ArgumentException("Tried to use the XTabControlDesigner with a class that does not inherit from XTabControl.", "component"));
				return;
			}

			base.Initialize(component);

			ISelectionService s = (ISelectionService)this.GetService(typeof(ISelectionService));

			if (s != null)
			{
				s.SelectionChanged += new EventHandler(OnSelChange);
			}
			IComponentChangeService cs = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
			if (cs != null)
			{
				cs.ComponentChanged += new ComponentChangedEventHandler(OnComponentChanged);
			}
			tabControl.ThemeChanged += new EventHandler(tabControl_ThemeChanged);

			// Called once by hand so the Add X Panel verb's visibility matches the current theme
			// before any ThemeChanged event fires.
			tabControl_ThemeChanged(tabControl, EventArgs.Empty);
		}

		/// <summary>
		/// Do not do anything when double-clicked (== use pages to control it)
		/// </summary>
		public override void DoDefaultAction()
		{
		}

		/// <summary>
		/// Permit Tab Pages as only children
		/// </summary>
		/// <param name="control">The Control to check whether it can be added to this parent or not</param>
		/// <returns>True if Control is XTabPage else False</returns>
		public override bool CanParent(Control control)
		{
			// Refuses any control that is not an XTabPage and any page that is already a child, so
			// dropping an existing page back onto the control is rejected.
			return (control is XTabPage) && !this.Control.Contains(control);
		}

		/// <summary>
		/// Retrieve the tab page object for the specified control
		/// </summary>
		/// <param name="control">Object as a Control to find its parent XTabPage</param>
		/// <returns>XTabPage object</returns>
		internal static XTabPage FindParentTabPage(object control)
		{
			// A non-Control argument becomes null, so the loop is skipped and null is returned.
			Control thisControl = control as Control;

			// Walks up the Parent chain until an XTabPage is found; a button inside a panel on a
			// page returns that page, and an XTabPage passed in returns itself.
			while (thisControl != null)
			{
				if ((thisControl as XTabPage) == null)
				{
					thisControl = thisControl.Parent;
				}
				else
				{
					break;
				}
			}

			// return as a TabPage
			return (XTabPage)thisControl;
		}

		/// <summary>
		/// Do not allow tool to be created on the control itself; pass it on to the selected tab page
		/// </summary>
		/// <param name="tool">The toolbox item</param>
		/// <param name="x">Horizontal location at which to place the new designer controls.</param>
		/// <param name="y">Vertical location</param>
		/// <param name="width">Width of the control</param>
		/// <param name="height">Height of the control</param>
		/// <param name="hasLocation">Does it have location coordinates</param>
		/// <param name="hasSize">Does it need to be sized</param>
		/// <returns>Always null, as the tool is created on the selected tab page.</returns>
		protected override IComponent[] CreateToolCore(System.Drawing.Design.ToolboxItem tool, int x, int y, int width, int height, bool hasLocation, bool hasSize)
		{
			// Throws when no page is selected, because the tool has nowhere to go.
			if (this.tabControl.SelectedTab == null)
			{
				throw new ArgumentException("XTabControl: Invalid tab page type.");
			}
			IDesignerHost host = (IDesignerHost)this.GetService(typeof(IDesignerHost));  // retrieve an IDesignerHost object to pass to CreateTool below

			// Pass the tool on to the selected tab page
			if (host != null)
			{
				// The selected page's designer creates the component, so it becomes a child of the
				// page and not of the tab control.
				ParentControlDesigner.InvokeCreateTool((ParentControlDesigner)host.GetDesigner(this.tabControl.SelectedTab), tool);
			}

			// new control has now been added
			return null;
		}

		/// <summary>
		/// Only return a hit test if the point is int the client rectangle
		/// </summary>
		/// <param name="point">Point to check for plausible hit test</param>
		/// <returns>Whether point would provide a hit test or not on the control</returns>
		protected override bool GetHitTest(Point point)
		{
			// only hit test while the tab control itself is selected
			if (!isTabControlSelected)
			{
				// Returning false lets the designer handle the mouse, for example to select or
				// drag the whole control.
				return false;
			}

			// The designer passes the point in screen coordinates, so it is converted before the
			// control's own hit tests.
			Point clientPoint = tabControl.PointToClient(point);

			XTabPage hitTest = tabControl.GetHitTest(clientPoint);
			XScrollButton hitTest2 = XScrollButton.None;
			// Scroll buttons are only tested when tabs overflow.
			if (tabControl.Overflow)
			{
				hitTest2 = tabControl.ScrollButton.GetHitTest(clientPoint);
			}

			return (hitTest != null || hitTest2 != XScrollButton.None || base.GetHitTest(point));
		}

		/// <summary>
		/// Dispose has been implemented at this level only because an event registration needs to be removed at this level rather than the Base XTabControl Level
		/// </summary>
		/// <param name="disposing">If true, clean up the managed resources from the designer</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ISelectionService s =
					(ISelectionService)this.GetService(typeof(ISelectionService));
				if (s != null)
				{
					s.SelectionChanged -= new EventHandler(OnSelChange);
				}

				IComponentChangeService cs =
					(IComponentChangeService)this.GetService(typeof(IComponentChangeService));
				if (cs != null)
				{
					cs.ComponentChanged -= new ComponentChangedEventHandler(OnComponentChanged);
				}
				if (tabControl != null)
				{
					tabControl.ThemeChanged -= new EventHandler(tabControl_ThemeChanged);
					// Cleared after unsubscribing, so later code sees no control once the designer
					// is disposed.
					tabControl = null;
				}
			}

			base.Dispose (disposing);
		}

		private void OnAddTab(object sender, EventArgs e)
		{
			IDesignerHost host =
				(IDesignerHost)this.GetService(typeof(IDesignerHost));  // request a designer host for using later on
			if (host == null)
			{
				return;
			}
			DesignerTransaction changeTransaction = null;

			try
			{
				try
				{
					// A cancelled checkout (for example a file that source control would not check
					// out) ends the action quietly; any other checkout error is rethrown.
					changeTransaction = host.CreateTransaction("XTabControlAddTab");
				}
				catch (CheckoutException ce)
				{
					if (ce == CheckoutException.Canceled)
					{
						return;
					}
					throw;
				}

				// Kept so the Changed event below can report the old and new SelectedIndex values.
				int oldSelectedIndex = tabControl.SelectedIndex;

				XTabPage tabPage = (XTabPage)host.CreateComponent(typeof(XTabPage));  // crate a new XTabPage
				// The caption starts as the name the designer host gave the new component.
				tabPage.Text = tabPage.Name;
				tabControl.TabPages.Add(tabPage);  // add it to the TabPages collection

				PropertyDescriptor selectedIndexDescriptor = TypeDescriptor.GetProperties(tabControl)["SelectedIndex"];

				// select new tab page...
				RaiseComponentChanging(selectedIndexDescriptor);
				tabControl.SelectedTab = tabPage;
				RaiseComponentChanged(selectedIndexDescriptor, oldSelectedIndex, tabControl.SelectedIndex);
			}
			finally
			{
				// finish
				if (changeTransaction != null)
				{
					// Runs even when an exception is thrown after the transaction opened, so the
					// partial change is still committed.
					changeTransaction.Commit();  // finish the transaction
				}
			}
		}

		private void OnRemoveTab(object sender, EventArgs e)
		{
			IDesignerHost host =
				(IDesignerHost)this.GetService(typeof(IDesignerHost));
			if (host == null)
			{
				return;
			}
			DesignerTransaction changeTransaction = null;

			try
			{
				try
				{
					changeTransaction = host.CreateTransaction("XTabControlRemoveTab");
				}
				catch (CheckoutException ce)
				{
					if (ce == CheckoutException.Canceled)
					{
						return;
					}
					throw;
				}

				int oldSelectedIndex = tabControl.SelectedIndex;
				// With no selected page (index -1) nothing is removed; the finally block still
				// commits the empty transaction.
				if (oldSelectedIndex < 0)
				{
					return;
				}
				XTabPage tabPage = tabControl.SelectedTab;
				// New SelectedIndex must be -1, 0 or this.selectedIndex - 1
				PropertyDescriptor selectedIndexDescriptor = TypeDescriptor.GetProperties(tabControl)["SelectedIndex"];
				RaiseComponentChanging(selectedIndexDescriptor);
				// The page is taken out of TabPages first, then DestroyComponent removes it from
				// the designer container along with its contents.
				tabControl.TabPages.Remove(tabPage);  // remove the tab page from the TabPages collection
				host.DestroyComponent(tabPage);  // destroy the any components owned by the tab page
				// Reports 0 as the new SelectedIndex, whatever index the control ends up with
				// after removal.
				RaiseComponentChanged(selectedIndexDescriptor, oldSelectedIndex, 0);
			}
			finally
			{
				// finish
				if (changeTransaction != null)
				{
					changeTransaction.Commit();
				}
			}
		}

		private void tabControl_ThemeChanged(object sender, System.EventArgs e)
		{
			XTabControl tabControl = (XTabControl)sender;
			// The sender is cast to XTabControl, so this handler expects to be raised only by the
			// control it was attached to.
			XTabPageDesigner.ShowOrHideAddXPanelVerb(this.addXPanelVerb, tabControl);
		}

		private void OnAddXPanel(object sender, EventArgs e)
		{
			IDesignerHost host =
				(IDesignerHost)this.GetService(typeof(IDesignerHost));
			if (host == null)
			{
				return;
			}
			// Each guard leaves the action doing nothing instead of throwing: no host, no control,
			// or no selected page.
			if (this.tabControl == null)
			{
				return;
			}
			if (this.tabControl.SelectedTab == null)
			{
				return;
			}
			XTabPage tabPage = this.tabControl.SelectedTab;
			XTabPageDesigner.AddNewXPanel(host, tabPage);
		}


		private void OnComponentChanged(object sender, ComponentChangedEventArgs e)
		{
			if (removeTabVerb != null)
			{
				// Hides Remove Tab once CountAll reaches 0 and shows it again when pages exist,
				// for any component change the service reports.
				removeTabVerb.Visible = (tabControl.TabPages.CountAll > 0);
			}

			XTabPageDesigner.ShowOrHideAddXPanelVerb(addXPanelVerb, tabControl);
		}


		private void OnSelChange(object sender, EventArgs ea)
		{
			// reset the bool
			isTabControlSelected = false;

			// The flag was reset above, so when the service is missing or returns no selection,
			// GetHitTest stays off.
			ISelectionService srv = (ISelectionService)this.GetService(typeof(ISelectionService));
			if (srv == null)
			{
				return;
			}

			// get a collection of all of the selected components
			ICollection selectedItems = srv.GetSelectedComponents();
			if (selectedItems == null)
			{
				return;
			}

			// cycle through the components until we find a control
			foreach (object item in selectedItems)
			{
				// check for selection of the tab control itself
				if (item == this.tabControl)
				{
					// Set before the page check; if the same loop pass then switches pages, the
					// flag is cleared again.
					isTabControlSelected = true;
				}

				// find tab page for this control
				XTabPage tabPage = XTabControlDesigner.FindParentTabPage(item);
				// Only pages that sit directly in this control count, so a selection inside a
				// nested tab control's page does not switch this one.
				if (tabPage != null && tabPage.Parent == this.tabControl)
				{
					// a tabpage was found, so...
					// record old selected
					int oldSelectedIndex = this.tabControl.SelectedIndex;

					// get the SelectedIndex property of the control to
					// raise our events
					PropertyDescriptor selectedIndexDescriptor =
						TypeDescriptor.GetProperties(tabControl)["SelectedIndex"];

					// raise component changing event
					RaiseComponentChanging(selectedIndexDescriptor);

					// set now (otherwise it will not refresh when the user changes tab)
					isTabControlSelected = false;

					// switch the selected index to show the child controls
					this.tabControl.SelectedTab = tabPage;

					// raise component changed event
					RaiseComponentChanged(selectedIndexDescriptor, oldSelectedIndex, this.tabControl.SelectedIndex);
					// Need to refresh the SelectionManager to update the selection glyph(s) displayed on the designer surface

					Type t = typeof(ParentControlDesigner).Assembly.GetType("System.Windows.Forms.Design.Behavior.SelectionManager");
					// SelectionManager is an internal designer type reached by reflection; if the
					// type, its Refresh method or the service is not found, the refresh is skipped
					// and the page switch still stands.
					if (t != null)
					{
						MethodInfo mi = t.GetMethod("Refresh", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
						object o = GetService(t);
						if (mi != null && o != null)
						{
							mi.Invoke(o, null);
						}
					}
					// Only the first selected item that lies on one of this control's pages
					// decides the page; later items are not examined.
					break;
				}
			}
		}
	}
}
