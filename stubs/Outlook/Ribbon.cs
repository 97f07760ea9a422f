// Stand-in for the VSTO ribbon types (Microsoft.Office.Tools.Ribbon), which can't be had here: what the
// add-in's ribbon designer code calls. Ribbons made with a factory are kept by it, for GetRibbon.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    public interface IRibbonExtension
    {
    }

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
    }

    public class RibbonComponent
    {
        public string Label { get; set; }
        public string Name { get; set; }
    }

    public class RibbonControl : RibbonComponent
    {
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        /// <summary>What Outlook does when the user clicks the button.</summary>
        internal void RaiseClick()
        {
            // The stub passes handlers event arguments with no members, while the library's
            // RibbonControlEventArgs carries the clicked Control and its Context.
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonBase : IRibbonExtension
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; private set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string RibbonType { get; set; }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }
}
