// Stand-in for Infragistics.Win.UltraWinToolbars, written from this project's callers (the base
// form's toolbar); not the vendor's code. The manager keeps one tool strip that lives in the dock
// area it is given; its tools can be shown, hidden, enabled and clicked.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class MenuSettings { public bool ForceSerialization { get; set; } }
    public class ToolbarSettings { public bool ForceSerialization { get; set; } }

    public class SharedProps
    {
        internal readonly ToolStripButton Boton = new ToolStripButton();
        public string Caption { get { return Boton.Text; } set { Boton.Text = value; } }
        private bool _visible = true, _enabled = true;
        public bool Visible { get { return _visible; } set { _visible = value; Boton.Available = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Boton.Enabled = value; } }
    }

    public class ButtonTool
    {
        public ButtonTool(string key) { Key = key; SharedProps.Caption = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
    }

    public class ToolClickEventArgs : System.EventArgs
    {
        public ToolClickEventArgs(ButtonTool tool) { Tool = tool; }
        public ButtonTool Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolsCollection
    {
        private readonly UltraToolbarsManager _manager;
        private readonly Dictionary<string, ButtonTool> _tools = new Dictionary<string, ButtonTool>();
        internal ToolsCollection(UltraToolbarsManager manager) { _manager = manager; }

        public ButtonTool this[string key] { get { return _tools[key]; } }

        public void AddRange(ButtonTool[] tools)
        {
            foreach (var tool in tools)
            {
                _tools[tool.Key] = tool;
                tool.SharedProps.Boton.Click += (s, e) => _manager.AlHacerClic(tool);
                _manager.Barra.Items.Add(tool.SharedProps.Boton);
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly ToolStrip Barra = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Font = System.Drawing.SystemFonts.DefaultFont };

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
            Tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools { get; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public bool MdiMergeable { get; set; }
        public bool Visible { get { return Barra.Visible; } set { Barra.Visible = value; } }
        public event ToolClickEventHandler ToolClick;

        internal void AlHacerClic(ButtonTool tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum DockedPosition { Left, Right, Top, Bottom }

    /// <summary>A strip along one edge of the form; the manager's tool strip sits in the one it is given.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        public DockedPosition DockedPosition
        {
            set { Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            set { Controls.Add(value.Barra); }
        }

        /// <summary>
        /// A toolbar stays in front of the controls placed by hand over it, whatever order the
        /// designer gave them: it moves just in front of the frontmost one it overlaps. When none
        /// overlaps it, it keeps its place, and so does the order that lays out docked controls.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (Control hermano in Parent.Controls)
            {
                if (Parent.Controls.GetChildIndex(hermano) >= Parent.Controls.GetChildIndex(this)) break;
                if (hermano.Dock == DockStyle.None && hermano.Bounds.IntersectsWith(Bounds))
                {
                    Parent.Controls.SetChildIndex(this, Parent.Controls.GetChildIndex(hermano));
                    break;
                }
            }
        }
    }
}
