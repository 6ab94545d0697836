/*
 * Provides design-time support for XTabPage. It locks resizing when the page sits in an
 * XTabControl, draws a dashed border, and offers an "Add X Panel" verb that places a new XPanel to
 * the right of the page's existing controls inside one designer transaction. The parent tab
 * control is only picked up on the first adornment paint, which also subscribes to its
 * ThemeChanged event. From then on, the verb's visibility follows the control's selected index and
 * appearance, and Dispose removes that subscription.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace QuateTia.RalreTro
{
    public class XTabPageDesigner : ScrollableControlDesigner
    {
        #region Member variables

        private DesignerVerbCollection actionVerbs;
        private XTabControl tabControl;
        private XTabPage tabPage;
        private DesignerVerb addXPanelVerb;

        #endregion


        #region Public properties

        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (null == actionVerbs) 
                {
                    actionVerbs = new DesignerVerbCollection();
                    // The verb list is built once. Its visibility can only be set once tabControl
                    // is known, which happens on the first paint; until then
                    // ShowOrHideAddXPanelVerb does nothing.
                    addXPanelVerb = new DesignerVerb(
                        "Add X Panel", 
                        new EventHandler(OnAddXPanelClick));
                    actionVerbs.Add(addXPanelVerb);
                    ShowOrHideAddXPanelVerb(addXPanelVerb, tabControl);                    
                }
                
                return actionVerbs;
            }
        }


        public override SelectionRules SelectionRules
        {
            get
            {
              SelectionRules rules = base.SelectionRules;

              if (Control.Parent is XTabControl)
              {
                  // Inside an XTabControl, the control governs the page's bounds, so all resize
                  // handles are removed while the base rules such as Moveable are kept.
                  rules &= ~(SelectionRules.LeftSizeable     | SelectionRules.TopSizeable | 
                             SelectionRules.RightSizeable    | SelectionRules.BottomSizeable |
                             SelectionRules.AllSizeable);
              }
               
              return rules;
            }  
        }

        #endregion  


        #region Public methods

        public static void ShowOrHideAddXPanelVerb(
            DesignerVerb addXPanelVerb,
            XTabControl tabControl)
        {
            if (addXPanelVerb != null && tabControl != null)
            {
                // The verb is shown only when a tab is selected and the control uses the Ribbon
                // appearance.
                addXPanelVerb.Visible = (tabControl.SelectedIndex >= 0 && 
                                         tabControl.Appearance == XTabAppearance.Ribbon);
            }
        }


        public static void AddNewXPanel(
            IDesignerHost designerHost, 
            XTabPage tabPage)
        {
            DesignerTransaction transaction = null;

            try
            {
                try
                {
                    transaction = designerHost.CreateTransaction("XTabControlAddXPanel");
                }
                catch (CheckoutException ex)
                {
                    // If the user cancels the checkout, the method returns without adding a panel.
                    // Any other checkout failure is rethrown.
                    if (ex == CheckoutException.Canceled)
                    {
                        return;
                    }
                    throw;
                }

                XTabControl tabControl = (XTabControl)tabPage.Parent;
                XPanel panel = (XPanel)designerHost.CreateComponent(typeof(XPanel));

                int tabPageRight = 0;
                int tabPageWidth = 200;

                // Finds the child with the largest Right edge and copies its width; with no
                // children, the panel starts at x = 0 plus margin with width 200. Example:
                // children with Right 150 and width 100, and a left margin of 3, give a panel at x
                // = 153 that is 100 wide.
                foreach (Control ctrl in tabPage.Controls)
                {
                    if (ctrl.Right > tabPageRight)
                    {
                        tabPageRight = ctrl.Right;
                        tabPageWidth = ctrl.Width;
                    }
                }

                panel.Location = new Point(
                    tabPageRight + tabControl.Margin.Left, 
                    tabControl.Margin.Top);

                panel.Size = new Size(
                    tabPageWidth, 
                    tabControl.DisplayRectangle.Height - tabControl.Margin.Top - tabControl.Margin.Bottom);

                panel.Anchor |= AnchorStyles.Bottom;
                panel.Text = panel.Name;
                panel.TitleBarBackColor = tabControl.PanelsDefaultTitleBarBackColor;
                panel.TitleBarForeColor = tabControl.PanelsDefaultTitleBarForeColor;

                tabPage.Controls.Add(panel);
            }
            finally
            {
                if (transaction != null)
                {
                    // The commit in the finally block runs even when creating or adding the panel
                    // throws, as long as a transaction was opened.
                    transaction.Commit();
                }
            }
        }


        public override void Initialize(IComponent component)
        {
            tabPage = component as XTabPage;

            if (tabPage == null)
            {
                // A component that is not an XTabPage only shows an error, and base initialization
                // is skipped.
                DisplayError(
                    new ArgumentException(
                    "Tried to use a XTabPageDesigner with a class that does not " + 
                    "inherit from XTabPage.", 
                    "component"));
                return;
            }

            base.Initialize(component); 
        }


        public override bool CanBeParentedTo(IDesigner parentDesigner)
        {
            return (parentDesigner != null && parentDesigner.Component is XTabControl);
        }

        #endregion


        #region Protected methods


        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            if (tabControl == null)
            {
                // This runs on the first paint: the designer hooks the parent's theme changes and
                // applies the verb visibility once right away.
                tabControl = (XTabControl)this.ParentComponent;
                tabControl.ThemeChanged += new EventHandler(OnTabControlThemeChanged);
                OnTabControlThemeChanged(tabControl, EventArgs.Empty);
            }

            base.OnPaintAdornments (pe);

            Color pen;

            // The border colour contrasts with the page: it is lighter on dark backgrounds
            // (brightness below 0.5) and darker on light ones.
            if (Control.BackColor.GetBrightness() < .5)
            {
                pen = ControlPaint.Light(Control.BackColor);
            }
            else
            {
                pen = ControlPaint.Dark(Control.BackColor);
            }

            using (Pen borderPen = new Pen(pen))
            {
                borderPen.DashStyle = DashStyle.Dash;
                pe.Graphics.DrawRectangle(borderPen, 3, 1, tabPage.Width - 5, tabPage.Height - 4);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && tabControl != null)
            {
                // A new delegate for the same method and target unsubscribes the handler attached
                // in OnPaintAdornments.
                tabControl.ThemeChanged -= new EventHandler(OnTabControlThemeChanged);
                tabControl = null;
                tabPage = null;
            }

            base.Dispose (disposing);
        }


        #endregion        


        #region Private methods


        private void OnTabControlThemeChanged(object sender, EventArgs e)
        {
           XTabControl affectedTabControl = (XTabControl)sender;

            if (addXPanelVerb != null && affectedTabControl != null)
            {
                ShowOrHideAddXPanelVerb(addXPanelVerb, affectedTabControl);
            }
        }


        private void OnAddXPanelClick(object sender, EventArgs e)
        {
            IDesignerHost designerHost = 
                (IDesignerHost)GetService(typeof(IDesignerHost));

            if (designerHost == null)
            {
                // Without a designer host, clicking the verb does nothing.
                return;
            }

            AddNewXPanel(designerHost, tabPage);
        }


        #endregion
    }
}
