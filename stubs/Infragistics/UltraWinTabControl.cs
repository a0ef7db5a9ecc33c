// Stand-in for Infragistics.Win.UltraWinTabControl and UltraWinTabs, written from this
// project's callers; not the vendor's code. A click on a tab shows its page.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    /// <summary>
    /// Style, TabOrientation and TextOrientation are only stored and never read, so tabs always
    /// show as a row of buttons along the top; in Infragistics these properties change how the tabs
    /// are laid out and drawn.
    /// </summary>
    public enum TabOrientation { Default, TopLeft }
    public enum TextOrientation { Default, Horizontal }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Wizard }

    public class UltraTabPageControl : Panel { }
    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class UltraTab
    {
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
    }

    public class UltraTabsCollection
    {
        private readonly UltraTabControl _control;
        internal readonly List<UltraTab> Lista = new List<UltraTab>();
        internal UltraTabsCollection(UltraTabControl control) { _control = control; }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var tab in tabs)
            {
                Lista.Add(tab);
                var boton = new RadioButton { Text = tab.Text, Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Tag = tab };
                boton.CheckedChanged += (s, e) => { if (boton.Checked) _control.Mostrar(tab); };
                _control.Cabecera.Controls.Add(boton);
            }
            if (Lista.Count > 0) ((RadioButton)_control.Cabecera.Controls[0]).Checked = true;
        }
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        internal readonly FlowLayoutPanel Cabecera = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26 };

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(Cabecera);
        }

        public UltraTabsCollection Tabs { get; }
        public Appearance Appearance { set { value.AplicarA(this); } }
        /// <summary>
        /// Controls placed on SharedControlsPage are not shown on every tab here, as they are in
        /// Infragistics.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public UltraTabControlStyle Style { get; set; }
        public UltraWinTabs.TabOrientation TabOrientation { get; set; }
        public UltraWinTabs.TextOrientation TextOrientation { get; set; }

        internal void Mostrar(UltraTab tab)
        {
            foreach (var t in Tabs.Lista)
                if (t.TabPage != null) t.TabPage.Visible = t == tab;
            if (tab.TabPage == null) return;
            tab.TabPage.Dock = DockStyle.Fill;
            tab.TabPage.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
