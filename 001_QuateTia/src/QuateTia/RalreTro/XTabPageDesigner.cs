/*
 * Designer for a tab page. It blocks resizing of pages hosted in an XTabControl, allows parenting
 * only to that control, and draws a dashed outline on the design surface. Its single verb, "Add X
 * Panel", is created lazily and shown only when the parent has a selected page and the Ribbon
 * appearance. The parent is captured on first paint, which also subscribes to its ThemeChanged
 * event to refresh that verb; Dispose removes the subscription.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace QuateTia.RalreTro
{
    public class XTabPageDesigner : ScrollableControlDesigner
    {
        public override DesignerVerbCollection Verbs
        {
            get
            {
                // Until the first paint sets tabControl, it is null here, so a verb built before
                // then starts hidden.
                if (verbColl == null)
                {
                    verbColl = new DesignerVerbCollection();
                    addXPanelVerb = new DesignerVerb("Add X Panel", new EventHandler(OnAddXPanelVerbClicked));
                    verbColl.Add(addXPanelVerb);
                    ShowOrHideAddXPanelVerb(addXPanelVerb, tabControl);
                }
                return verbColl;
            }
        }
        
        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules rules = base.SelectionRules;
                if (Control.Parent is XTabControl)
                {
                    // Pages inside an XTabControl lose all resize handles, since the tab control
                    // lays them out.
                    rules = rules & ~SelectionRules.AllSizeable;
                }
                return rules;
            }
        }

        public static void ShowOrHideAddXPanelVerb(DesignerVerb addXPanelVerb, XTabControl tabControl)
        {
            if (addXPanelVerb == null)
                return;

            if (tabControl == null)
                addXPanelVerb.Visible = false;
            else
                addXPanelVerb.Visible = (tabControl.SelectedIndex >= 0) && (tabControl.Appearance == XTabAppearance.Ribbon);
        }

        public static void AddNewXPanel(IDesignerHost designerHost, XTabPage tabPage)
        {
            DesignerTransaction dt = null;
            try
            {
                try
                {
                    dt = designerHost.CreateTransaction("XTabControlAddXPanel");
                }
                catch (CheckoutException ex)
                {
                    // A cancelled checkout aborts quietly with nothing added; other checkout
                    // failures propagate.
                    if (ex == CheckoutException.Canceled)
                        return;
                    throw;
                }

                XTabControl tabControl = (XTabControl)tabPage.Parent;

                QuateTia.RalreTro.XPanel cgb = (QuateTia.RalreTro.XPanel)designerHost.CreateComponent(typeof(QuateTia.RalreTro.XPanel));

                // The new panel goes right of the rightmost existing child and copies that child's
                // width, or 200 on an empty page. Example: children ending at 150 (width 100) and
                // 320 (width 120) give x = 320 + Margin.Left and width 120.
                int right = 0;
                int width = 200;
                foreach (Control ctl in tabPage.Controls)
                {
                    if (ctl.Right > right)
                    {
                        right = ctl.Right;
                        width = ctl.Width;
                    }
                }

                cgb.Location = new System.Drawing.Point(right + tabControl.Margin.Left, tabControl.Margin.Top);
                // Height fills the parent's display area minus its top and bottom margins.
                cgb.Size = new System.Drawing.Size(width, tabControl.DisplayRectangle.Height - tabControl.Margin.Top - tabControl.Margin.Bottom);
                cgb.Anchor = cgb.Anchor | AnchorStyles.Bottom;
                // Uses the unique name the designer host gave the component as the panel's title.
                cgb.Text = cgb.Name;
                cgb.TitleBarBackColor = ((QuateTia.RalreTro.XTabControl)tabPage.Parent).PanelsDefaultTitleBarBackColor;
                cgb.TitleBarForeColor = ((QuateTia.RalreTro.XTabControl)tabPage.Parent).PanelsDefaultTitleBarForeColor;

                tabPage.Controls.Add(cgb);
            }
            finally
            {
                // Committed even when an exception is thrown after the transaction is opened.
                if (dt != null)
                    dt.Commit();
            }
        }

        public override void Initialize(IComponent component)
        {
            tabPage = component as XTabPage;
            if (tabPage == null)
            {
                // An incompatible component is reported and base initialization is skipped,
                // leaving this designer unusable.
                DisplayError(new ArgumentException("Tried to use a XTabPageDesigner with a class that does not inherit from XTabPage.", "component"));
                return;
            }
            else
                base.Initialize(component);
        }

        public override bool CanBeParentedTo(IDesigner parentDesigner)
        {
            return parentDesigner != null && parentDesigner.Component is XTabControl;
        }

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            if (tabControl == null)
            {
                // Done on first paint because the parent is read from ParentComponent; the
                // immediate call syncs the verb with the current state.
                tabControl = (XTabControl)ParentComponent;
                tabControl.ThemeChanged += new EventHandler(OnXTabControlThemeChanged);
                OnXTabControlThemeChanged(tabControl, EventArgs.Empty);
            }
            base.OnPaintAdornments(pe);

            // Draw a dashed border around the page
            using (Pen p = new Pen((Control.BackColor.GetBrightness() < .5) ? ControlPaint.Light(Control.BackColor) : ControlPaint.Dark(Control.BackColor)))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // A page with a dark back color (brightness below .5) gets a lighter dash line,
                // otherwise a darker one, so the outline stays visible.
                pe.Graphics.DrawRectangle(p, 3, 1, tabPage.Width - 5, tabPage.Height - 4);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && tabControl != null)
            {
                // A new delegate with the same target and method matches the one added in
                // OnPaintAdornments, so this unsubscription removes it.
                tabControl.ThemeChanged -= new EventHandler(OnXTabControlThemeChanged);
                tabControl = null;
                tabPage = null;
            }
            base.Dispose(disposing);
        }

        void OnXTabControlThemeChanged(object sender, EventArgs e)
        {
            // Nothing to update until Verbs has built the verb.
            if (addXPanelVerb == null)
                return;
            XTabControl tabControl = (XTabControl)sender;

            ShowOrHideAddXPanelVerb(addXPanelVerb, tabControl);
        }

        private void OnAddXPanelVerbClicked(object sender, EventArgs e)
        {
            // Without an IDesignerHost service the verb does nothing.
            IDesignerHost designerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
            if (designerHost == null)
                return;
            AddNewXPanel(designerHost, tabPage);
        }

        private DesignerVerbCollection verbColl;
        /// <summary>
        /// Null until the first OnPaintAdornments; cleared on Dispose.
        /// </summary>
        private XTabControl tabControl;
        private XTabPage tabPage;
        private DesignerVerb addXPanelVerb;
    }
}
