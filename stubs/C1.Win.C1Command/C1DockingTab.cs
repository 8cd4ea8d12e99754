// Stand-in for the ComponentOne WinForms docking tabs (C1.Win.C1Command): C1DockingTab over a WinForms
// TabControl, C1DockingTabPage over a TabPage (a hidden tab leaves the tab strip and comes back at its
// place), C1CommandDock over a Panel, and saving/restoring the sizes and selected tabs of a form's docks.
// Only the members part 016 uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    /// <summary>
    /// Imitates the docking tab as a WinForms TabControl whose pages can leave the strip and come
    /// back at their old position, with a dock panel around it. AutoHiding and ShowTabs shrink the
    /// dock or the strip and remember the size to restore. SaveLayout and RestoreLayout write and
    /// read one tab-separated line per dock or tab, keyed by its path of control names.
    /// </summary>
    public enum TabStyleEnum { Default, Classic, Rounded, Sloping, Office2003, WindowsXP, Office2007, Office2010, Word2007 }
    public enum TabSizeModeEnum { Default, Fit, Justified, Compact }
    public enum VisualStyle { Custom, System, Classic, Office2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

    public class C1DockingTab : TabControl, System.ComponentModel.ISupportInitialize
    {
        readonly List<KeyValuePair<int, C1DockingTabPage>> _hidden = new List<KeyValuePair<int, C1DockingTabPage>>();
        // a hidden page stays a child control (here of a hidden holder), as the real tab's pages do, so it is never the selected one
        readonly Control _hiddenHolder = new Control { Visible = false };
        bool _showTabs = true;
        Size _itemSize;

        public C1DockingTab()
        {
            TabPages = new C1DockingTabPageCollection(this);
            SelectedIndexChanged += (s, e) => SelectedTabChanged?.Invoke(this, e);
        }

        public event EventHandler SelectedTabChanged;

        public new C1DockingTabPage SelectedTab
        {
            get => base.SelectedTab as C1DockingTabPage;
            set => base.SelectedTab = value;
        }

        public new C1DockingTabPageCollection TabPages { get; }

        /// <summary>
        /// TabStyle, VisualStyle, VisualStyleBase, BorderStyle, SelectedTabBold, TabsSpacing and
        /// the other plain properties here only keep their value and leave the WinForms tab drawing
        /// as it is, whereas in C1 they change how the tabs look or behave.
        /// </summary>
        public TabStyleEnum TabStyle { get; set; }
        public TabSizeModeEnum TabSizeMode
        {
            get => _tabSizeMode;
            set { _tabSizeMode = value; SizeMode = value == TabSizeModeEnum.Justified ? System.Windows.Forms.TabSizeMode.FillToRight : System.Windows.Forms.TabSizeMode.Normal; }
        }
        TabSizeModeEnum _tabSizeMode;
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public bool CanAutoHide { get; set; }
        public bool SelectedTabBold { get; set; }
        public int TabsSpacing { get; set; }
        public int SplitterWidth { get; set; }
        public bool TabAreaBorder { get; set; }
        public bool ShowCaption { get; set; }
        public bool MultiLine { get => Multiline; set => Multiline = value; }

        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>With true the dock holding the tab shrinks to the tab strip; false gives back its size.</summary>
        public bool AutoHiding
        {
            get => _autoHiding;
            set
            {
                if (_autoHiding == value) return;
                _autoHiding = value;
                Control host = Parent is C1CommandDock ? Parent : this;
                bool sideways = host.Dock == DockStyle.Left || host.Dock == DockStyle.Right;
                if (value)
                {
                    _shownSize = host.Size;
                    int strip = ItemSize.Height + 4;
                    host.Size = sideways ? new Size(strip, host.Height) : new Size(host.Width, strip);
                }
                else
                {
                    host.Size = sideways ? new Size(_shownSize.Width, host.Height) : new Size(host.Width, _shownSize.Height);
                }
            }
        }
        bool _autoHiding;
        Size _shownSize;

        /// <summary>With false the tab strip is shrunk away and only the selected page shows.</summary>
        public bool ShowTabs
        {
            get => _showTabs;
            set
            {
                if (_showTabs == value) return;
                _showTabs = value;
                if (!value)
                {
                    _itemSize = ItemSize;
                    Appearance = TabAppearance.FlatButtons;
                    SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
                else
                {
                    Appearance = TabAppearance.Normal;
                    SizeMode = System.Windows.Forms.TabSizeMode.Normal;
                    ItemSize = _itemSize;
                }
            }
        }

        internal C1DockingTabPage HiddenPage(string key) => _hidden.Select(p => p.Value).FirstOrDefault(p => p.Name == key);

        internal void HidePage(C1DockingTabPage page)
        {
            int index = base.TabPages.IndexOf(page);
            if (index < 0) return;
            _hidden.Add(new KeyValuePair<int, C1DockingTabPage>(index, page));
            base.TabPages.Remove(page);
            _hiddenHolder.Controls.Add(page);
        }

        internal void ShowPage(C1DockingTabPage page)
        {
            int i = _hidden.FindIndex(p => p.Value == page);
            if (i < 0) return;
            int index = Math.Min(_hidden[i].Key, base.TabPages.Count);
            _hidden.RemoveAt(i);
            _hiddenHolder.Controls.Remove(page);
            base.TabPages.Insert(index, page);
        }

        /// <summary>Writes the size of every dock and docking tab in <paramref name="form"/>, and each tab's selected page, to a file.</summary>
        public static void SaveLayout(Control form, string path)
        {
            var lines = Docks(form).Select(c => string.Join("\t", Key(c), c.Width, c.Height, (c as TabControl)?.SelectedIndex ?? -1));
            File.WriteAllLines(path, lines);
        }

        /// <summary>Puts back what <see cref="SaveLayout"/> wrote; a missing file changes nothing.</summary>
        public static void RestoreLayout(Control form, string path)
        {
            if (!File.Exists(path)) return;
            var saved = File.ReadAllLines(path).Select(l => l.Split('\t')).Where(f => f.Length == 4).ToDictionary(f => f[0], f => f);
            foreach (var c in Docks(form))
            {
                if (!saved.TryGetValue(Key(c), out var f)) continue;
                c.Size = new Size(int.Parse(f[1]), int.Parse(f[2]));
                int index = int.Parse(f[3]);
                if (c is TabControl tab && index >= 0 && index < tab.TabCount) tab.SelectedIndex = index;
            }
        }

        static IEnumerable<Control> Docks(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is C1DockingTab || c is C1CommandDock) yield return c;
                foreach (var inner in Docks(c)) yield return inner;
            }
        }

        static string Key(Control c)
        {
            var names = new List<string>();
            for (var p = c; p != null && !(p is Form); p = p.Parent) names.Insert(0, p.Name);
            return string.Join("/", names);
        }
    }

    /// <summary>The pages shown on a docking tab's strip.</summary>
    public class C1DockingTabPageCollection : IEnumerable<C1DockingTabPage>
    {
        readonly TabControl.TabPageCollection _pages;

        readonly C1DockingTab _owner;

        internal C1DockingTabPageCollection(C1DockingTab owner) { _owner = owner; _pages = new TabControl.TabPageCollection(owner); }

        public int Count => _pages.Count;
        public C1DockingTabPage this[int index] => _pages[index] as C1DockingTabPage;
        /// <summary>A hidden page (<see cref="C1DockingTabPage.TabVisible"/> false) is still found by its name.</summary>
        public C1DockingTabPage this[string key] => _pages[key] as C1DockingTabPage ?? _owner.HiddenPage(key);
        public void Add(C1DockingTabPage page) => _pages.Add(page);
        public void Insert(int index, C1DockingTabPage page) => _pages.Insert(index, page);
        public void Remove(C1DockingTabPage page) => _pages.Remove(page);
        public bool Contains(C1DockingTabPage page) => _pages.Contains(page);
        public int IndexOf(C1DockingTabPage page) => _pages.IndexOf(page);
        public IEnumerator<C1DockingTabPage> GetEnumerator() => _pages.OfType<C1DockingTabPage>().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class C1DockingTabPage : TabPage
    {
        C1DockingTab _owner;
        bool _tabVisible = true;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent is C1DockingTab tab) _owner = tab;
        }

        /// <summary>Whether the page is the one its docking tab shows.</summary>
        public bool IsSelected => Parent is C1DockingTab tab && tab.SelectedTab == this;

        public bool TabVisible
        {
            get => _tabVisible;
            set
            {
                if (_tabVisible == value) return;
                _tabVisible = value;
                if (_owner == null) return;
                if (value) _owner.ShowPage(this); else _owner.HidePage(this);
            }
        }

        public bool CaptionVisible { get; set; }
        public string CaptionText { get; set; }
        public Color TabForeColor { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabBackColorSelected { get; set; }
    }

    public class C1CommandDock : Panel, System.ComponentModel.ISupportInitialize
    {
        public int Id { get; set; }
        public bool AllowFloat { get; set; }
        public bool AutoDockBottom { get; set; }
        public bool AutoDockLeft { get; set; }
        public bool AutoDockRight { get; set; }
        /// <summary>
        /// AllowFloat and the AutoDock flags are only stored in this stub, so a dock never floats
        /// or moves to another side, which C1 allows when they are true.
        /// </summary>
        public bool AutoDockTop { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
