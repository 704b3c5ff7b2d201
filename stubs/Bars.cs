// Stand-in for DevExpress (not served by any registry here), written for this project: bar items and the ribbon, shown as a plain menu strip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// In this stub the arguments carry only the clicked item; the DevExpress event arguments also
    /// give the link that was clicked.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem aItem) { Item = aItem; }
        public BarItem Item { get; }
    }

    public class BarItemLink : IDisposable
    {
        internal BarItemLinkCollection Owner;
        public BarItem Item { get; internal set; }
        public void Dispose() => Owner?.Remove(this);
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        readonly ToolStripMenuItem _menu;
        internal BarItemLinkCollection(ToolStripMenuItem aMenu) { _menu = aMenu; }

        public BarItemLink Add(BarItem aItem)
        {
            BarItemLink _link = new BarItemLink { Item = aItem };
            Add(_link);
            return _link;
        }

        protected override void InsertItem(int aIndex, BarItemLink aLink)
        {
            aLink.Owner = this;
            base.InsertItem(aIndex, aLink);
            _menu.DropDownItems.Add(aLink.Item.Menu);
        }

        protected override void RemoveItem(int aIndex)
        {
            _menu.DropDownItems.Remove(this[aIndex].Item.Menu);
            this[aIndex].Owner = null;
            base.RemoveItem(aIndex);
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }
    }

    public class BarItem : Component
    {
        internal readonly ToolStripMenuItem Menu = new ToolStripMenuItem();
        bool _enabled = true;

        public BarItem()
        {
            ItemLinks = new BarItemLinkCollection(Menu);
            Menu.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        public string Caption { get => Menu.Text; set => Menu.Text = value; }
        public bool Enabled { get => _enabled; set => Menu.Enabled = _enabled = value; }
        public object Tag { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public event ItemClickEventHandler ItemClick;

        public void AddItems(BarItem[] aItems)
        {
            foreach (BarItem _item in aItems) ItemLinks.Add(_item);
        }

        public void ClearLinks() => ItemLinks.Clear();

        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                Menu.Owner?.Items.Remove(Menu);
                Menu.Dispose();
            }
            base.Dispose(aDisposing);
        }
    }

    public class BarButtonItem : BarItem { }
    public class BarSubItem : BarItem { }
    public class BarStaticItem : BarItem { }

    public class BarEditItem : BarItem
    {
        object _editValue;
        public object EditValue { get => _editValue; set { _editValue = value; Menu.Text = Convert.ToString(value); } }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        internal readonly ToolStripMenuItem Menu = new ToolStripMenuItem();
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(Menu); }
        public string Text { get => Menu.Text; set => Menu.Text = value; }
        public bool Visible { get => Menu.Available; set => Menu.Available = value; }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class RibbonPage
    {
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageCategory
    {
        public string Text { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
    }

    /// <summary>
    /// In this stub each group of each page becomes one drop-down of a plain menu strip, added once
    /// when the control is created. Page and category captions are never shown, and pages added
    /// later do not appear, unlike DevExpress, whose ribbon shows pages as tabs and keeps them up
    /// to date.
    /// </summary>
    public class RibbonControl : MenuStrip
    {
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RibbonPageCategory> PageCategories { get; } = new List<RibbonPageCategory>();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (RibbonPage _page in Pages.Concat(PageCategories.SelectMany(c => c.Pages)))
                foreach (RibbonPageGroup _group in _page.Groups) Items.Add(_group.Menu);
        }
    }
}
