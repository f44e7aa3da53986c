// Stand-in for DevExpress.XtraBars: the bar manager and popup menu the screens' base creates.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarManager : Component
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
