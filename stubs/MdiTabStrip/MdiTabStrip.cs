// Stand-in for the MdiTabStrip library: the control MainForm6 places on its window, with the properties the
// program sets. It keeps one tab per MDI child of the form it sits on, marks the active child's tab, activates
// a child when its tab is clicked and drops a tab when its child closes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MdiTabStrip
{
    public class MdiTabStrip : Control, ISupportInitialize
    {
        private const int TabPadding = 12;
        private const int TabGap = 2;

        private readonly List<Form> tabs = new List<Form>();
        private readonly List<Rectangle> tabBounds = new List<Rectangle>();
        private Form mdiForm;
        private MdiClient mdiClient;
        private int mouseOverIndex = -1;
        private Font activeTabFont;
        private Font inactiveTabFont;
        private Font mouseOverTabFont;

        public MdiTabStrip()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Dock = DockStyle.Top;
            Height = 28;
        }

        /// <summary>Font of the active child's tab.</summary>
        public Font ActiveTabFont
        {
            get { return activeTabFont ?? Font; }
            set { activeTabFont = value; Invalidate(); }
        }

        /// <summary>Font of the other tabs.</summary>
        public Font InactiveTabFont
        {
            get { return inactiveTabFont ?? Font; }
            set { inactiveTabFont = value; Invalidate(); }
        }

        /// <summary>Font of the tab under the mouse.</summary>
        public Font MouseOverTabFont
        {
            get { return mouseOverTabFont ?? Font; }
            set { mouseOverTabFont = value; Invalidate(); }
        }

        /// <summary>Image of the new-tab button; the program sets none and shows no such button.</summary>
        public Image MdiNewTabImage { get; set; }

        /// <summary>Tool tip of the new-tab button.</summary>
        public string NewTabToolTipText { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            HookForm();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            HookForm();
        }

        private void HookForm()
        {
            Form form = Parent as Form;
            if (form != mdiForm)
            {
                if (mdiForm != null)
                {
                    mdiForm.MdiChildActivate -= OnMdiChildActivate;
                    mdiForm.ControlAdded -= OnFormControlAdded;
                }
                mdiForm = form;
                if (mdiForm != null)
                {
                    mdiForm.MdiChildActivate += OnMdiChildActivate;
                    // The form's MdiClient comes when IsMdiContainer is set, which may be after the strip is placed.
                    mdiForm.ControlAdded += OnFormControlAdded;
                }
            }
            if (mdiForm != null)
            {
                foreach (Control control in mdiForm.Controls)
                    HookClient(control as MdiClient);
            }
            SyncTabs();
        }

        private void OnFormControlAdded(object sender, ControlEventArgs e)
        {
            HookClient(e.Control as MdiClient);
        }

        /// <summary>
        /// A child joins and leaves the MdiClient's controls as it gets and loses its MDI parent; not every
        /// platform raises MdiChildActivate for a child that is shown, so the tabs follow these too.
        /// </summary>
        private void HookClient(MdiClient client)
        {
            if (client == null || client == mdiClient)
                return;
            if (mdiClient != null)
            {
                mdiClient.ControlAdded -= OnClientChanged;
                mdiClient.ControlRemoved -= OnClientRemoved;
            }
            mdiClient = client;
            mdiClient.ControlAdded += OnClientChanged;
            mdiClient.ControlRemoved += OnClientRemoved;
        }

        private void OnClientChanged(object sender, ControlEventArgs e)
        {
            AddTab(e.Control as Form);
            SyncTabs();
        }

        private void OnClientRemoved(object sender, ControlEventArgs e)
        {
            Form child = e.Control as Form;
            if (child != null && tabs.Contains(child))
                DropTab(child);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            SyncTabs();
        }

        /// <summary>Adds a tab for each MDI child that has none, in the order the children came.</summary>
        private void SyncTabs()
        {
            if (mdiForm != null && mdiForm.IsMdiContainer)
            {
                foreach (Form child in mdiForm.MdiChildren)
                    AddTab(child);
            }
            LayoutTabs();
            Invalidate();
        }

        private void AddTab(Form child)
        {
            if (child != null && !tabs.Contains(child) && !child.IsDisposed)
            {
                tabs.Add(child);
                child.FormClosed += OnChildClosed;
                child.TextChanged += OnChildTextChanged;
            }
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            DropTab((Form)sender);
        }

        private void DropTab(Form child)
        {
            child.FormClosed -= OnChildClosed;
            child.TextChanged -= OnChildTextChanged;
            tabs.Remove(child);
            mouseOverIndex = -1;
            LayoutTabs();
            Invalidate();
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            LayoutTabs();
            Invalidate();
        }

        private Form ActiveChild
        {
            get { return mdiForm == null ? null : mdiForm.ActiveMdiChild; }
        }

        private Font TabFont(int index)
        {
            if (tabs[index] == ActiveChild)
                return ActiveTabFont;
            if (index == mouseOverIndex)
                return MouseOverTabFont;
            return InactiveTabFont;
        }

        /// <summary>Tabs run from the leading edge: from the right when the strip is right to left.</summary>
        private void LayoutTabs()
        {
            tabBounds.Clear();
            int x = TabGap;
            for (int i = 0; i < tabs.Count; i++)
            {
                int width = TextRenderer.MeasureText(tabs[i].Text ?? string.Empty, TabFont(i)).Width + TabPadding * 2;
                Rectangle r = new Rectangle(x, 3, width, Height - 3);
                if (RightToLeft == RightToLeft.Yes)
                    r.X = Width - x - width;
                tabBounds.Add(r);
                x += width + TabGap;
            }
        }

        private int TabAt(Point p)
        {
            for (int i = 0; i < tabBounds.Count; i++)
            {
                if (tabBounds[i].Contains(p))
                    return i;
            }
            return -1;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutTabs();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            Form active = ActiveChild;
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (RightToLeft == RightToLeft.Yes)
                flags |= TextFormatFlags.RightToLeft;
            for (int i = 0; i < tabs.Count; i++)
            {
                Rectangle r = tabBounds[i];
                bool isActive = tabs[i] == active;
                Color fill = isActive ? SystemColors.Window : (i == mouseOverIndex ? SystemColors.ControlLight : SystemColors.Control);
                using (SolidBrush brush = new SolidBrush(fill))
                    e.Graphics.FillRectangle(brush, r);
                e.Graphics.DrawRectangle(isActive ? SystemPens.ControlDarkDark : SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                TextRenderer.DrawText(e.Graphics, tabs[i].Text, TabFont(i), r, SystemColors.ControlText, flags);
            }
            e.Graphics.DrawLine(SystemPens.ControlDarkDark, 0, Height - 1, Width, Height - 1);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = TabAt(e.Location);
            if (index != mouseOverIndex)
            {
                mouseOverIndex = index;
                LayoutTabs();
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (mouseOverIndex != -1)
            {
                mouseOverIndex = -1;
                LayoutTabs();
                Invalidate();
            }
        }

        /// <summary>A click on a tab brings its child forward, restoring it if it was minimized.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = TabAt(e.Location);
            if (index < 0 || e.Button != MouseButtons.Left)
                return;
            Form child = tabs[index];
            if (child.WindowState == FormWindowState.Minimized)
                child.WindowState = FormWindowState.Normal;
            child.Activate();
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mdiForm != null)
                {
                    mdiForm.MdiChildActivate -= OnMdiChildActivate;
                    mdiForm.ControlAdded -= OnFormControlAdded;
                }
                if (mdiClient != null)
                {
                    mdiClient.ControlAdded -= OnClientChanged;
                    mdiClient.ControlRemoved -= OnClientRemoved;
                }
            }
            base.Dispose(disposing);
        }
    }
}
