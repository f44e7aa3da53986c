// Stand-in for the DevExpress banded grid: a grid view whose bands' captions head their columns.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public class SplitterControl : Splitter
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class GridBand
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public Collection<BandedGridColumn> Columns { get; } = new Collection<BandedGridColumn>();
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridViewAppearances : GridViewAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    /// <summary>A grid view with a row of band captions above the column headers.</summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public new BandedGridViewAppearances Appearance { get; } = new BandedGridViewAppearances();

        /// <summary>The visible columns band by band, each band's in its own order.</summary>
        protected override IEnumerable<GridColumn> ShownColumns() => Bands.OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns).Where(c => c.Visible);

        protected override void OnGridControlSet()
        {
            base.OnGridControlSet();
            Panel strip = null;
            strip = AddStrip(DockStyle.Top, g => { foreach (var band in Bands) DrawSpan(g, strip, band.Columns, band.Caption); });
        }
    }
}
