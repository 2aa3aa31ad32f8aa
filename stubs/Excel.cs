// Stand-in for Microsoft.Office.Interop.Excel: Excel is not on these machines. A plain in-memory
// workbook with the members the customization calls: cells keep what is written (numeric text
// becomes a number unless the cell is formatted "@"; a leading apostrophe marks text and is not
// kept), formulas are stored and never computed (a bare "=" is refused, as Excel refuses it),
// protection, End, ClearContents, Sort and AutoFilter act on the stored cells, and PrintOutEx
// prints the print area as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Imitates the Excel interop types with one in-memory model. An Application holds its Sheets.
    /// Each Worksheet keeps a sparse dictionary of cells keyed by row and column, plus lists of
    /// number-format and lock areas where the last matching entry wins. Every Range is only its
    /// sheet and a list of 1-based areas, so all reads and writes go through that sheet.
    /// </summary>
    public enum XlSheetVisibility { xlSheetHidden = 0, xlSheetVisible = -1 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlLineStyle { xlDot = -4118 }
    public enum XlBorderWeight { xlHairline = 1 }
    public enum XlYesNoGuess { xlYes = 1 }
    public enum XlSortOrder { xlAscending = 1 }
    public enum XlSortOn { xlSortOnValues = 0 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlDirection { xlUp = -4162, xlDown = -4121 }
    public enum XlAutoFilterOperator { xlAnd = 1 }
    public enum XlRgbColor
    {
        rgbBlack = 0, rgbGold = 55295, rgbGray = 8421504, rgbLightGreen = 9498256, rgbDarkGray = 11119017,
        rgbBlanchedAlmond = 13495295, rgbLightGoldenrodYellow = 13826810, rgbLightGray = 13882323,
        rgbBeige = 14480885, rgbLightSteelBlue = 14599344, rgbLightYellow = 14745599, rgbLightBlue = 15128749,
        rgbAliceBlue = 16775408, rgbWhite = 16777215
    }

    public class Application
    {
        internal Worksheet active;
        public Application() { Sheets = new Sheets(); }
        public Sheets Sheets { get; }
        public Worksheet ActiveSheet => active;
        public RangeIndexer Range => active.Range;
        public Range ActiveCell => active.activeCell;
        public dynamic Selection => active.selection;
        public bool ScreenUpdating { get; set; } = true;
        public Window ActiveWindow { get; } = new Window();
        /// <summary>Where PrintOutEx prints (the stand-in printer).</summary>
        public TextWriter Printer { get; set; } = Console.Out;

        /// <summary>
        /// Opens a workbook file: one sheet a line, "code name, tab, sheet name", in tab order,
        /// optionally followed by "tab, address=number format" and "tab, address unlocked" items;
        /// '#' starts a comment.
        /// </summary>
        public void Open(string path)
        {
            // Real Excel has no Application.Open; workbooks are opened through Workbooks.Open, and
            // from Excel files rather than tab-separated text.
            foreach (var line in File.ReadAllLines(path))
            {
                var f = line.Split('#')[0].Split('\t').Select(s => s.Trim()).Where(s => s != "").ToArray();
                if (f.Length < 2) continue;
                var ws = new Worksheet(this, f[0], f[1]);
                Sheets.list.Add(ws);
                foreach (var item in f.Skip(2))
                    if (item.EndsWith(" unlocked")) ws.get_Range(item.Split(' ')[0]).Locked = false;
                    else ws.get_Range(item.Split('=')[0]).NumberFormat = item.Substring(item.IndexOf('=') + 1);
            }
            active = Sheets.list[0];
        }
    }

    public class Window
    {
        public bool FreezePanes { get; set; }
        public int SplitRow { get; set; }
    }

    public class Sheets : IEnumerable
    {
        internal readonly List<Worksheet> list = new List<Worksheet>();
        public int Count => list.Count;
        public Worksheet this[object Index] =>
            Index is int i ? list[i - 1]
            : list.FirstOrDefault(s => string.Equals(s.Name, Index?.ToString(), StringComparison.OrdinalIgnoreCase))
              ?? throw new COMException("Subscript out of range: no sheet named " + Index);
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class RangeIndexer
    {
        readonly _Worksheet ws;
        internal RangeIndexer(_Worksheet ws) { this.ws = ws; }
        public Range this[object Cell1, object Cell2 = null] => ws.get_Range(Cell1, Cell2);
    }

    /// <summary>One rectangle of cells, 1-based and inclusive.</summary>
    internal struct Area
    {
        public int R1, C1, R2, C2;
        public Area(int r1, int c1, int r2, int c2) { R1 = Math.Min(r1, r2); C1 = Math.Min(c1, c2); R2 = Math.Max(r1, r2); C2 = Math.Max(c1, c2); }
        public bool Contains(int r, int c) => r >= R1 && r <= R2 && c >= C1 && c <= C2;
        public long Size => (long)(R2 - R1 + 1) * (C2 - C1 + 1);
    }

    internal class Cell
    {
        public object Value;
        public string Formula;
    }

    public class _Worksheet
    {
        internal const int MaxRow = 1048576, MaxCol = 16384;
        internal readonly Dictionary<(int, int), Cell> cells = new Dictionary<(int, int), Cell>();
        internal readonly List<KeyValuePair<Area, object>> formats = new List<KeyValuePair<Area, object>>();
        internal readonly List<KeyValuePair<Area, bool>> locks = new List<KeyValuePair<Area, bool>>();
        internal readonly HashSet<int> hiddenRows = new HashSet<int>();
        internal Range activeCell, selection;
        bool isProtected;
        string password;

        internal _Worksheet(Application app, string codeName, string name)
        {
            Application = app; CodeName = codeName; Name = name;
            activeCell = selection = get_Range("A1");
            Sort = new Sort(this);
        }

        public Application Application { get; }
        public string CodeName { get; }
        public string Name { get; set; }
        public XlSheetVisibility Visible { get; set; } = XlSheetVisibility.xlSheetVisible;
        public RangeIndexer Range => new RangeIndexer(this);
        public Range Cells => new Range(this, new[] { new Area(1, 1, MaxRow, MaxCol) });
        public Range Rows => Cells;
        public Range Columns => new Range(this, new[] { new Area(1, 1, MaxRow, MaxCol) }, true);
        public PageSetup PageSetup { get; } = new PageSetup();
        public Sort Sort { get; }
        public Tab Tab { get; } = new Tab();
        public bool ProtectContents => isProtected;

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var first = Cell1 as Range ?? new Range(this, ParseAddress(Cell1.ToString()));
            if (Cell2 == null || Cell2 is System.Reflection.Missing) return first;
            var second = Cell2 as Range ?? new Range(this, ParseAddress(Cell2.ToString()));
            Area a = first.areas[0], b = second.areas[0];
            return new Range(this, new[] { new Area(Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2)) });
        }

        public void Protect(object Password = null)
        {
            isProtected = true;
            password = Password?.ToString();
        }

        public void Unprotect(object Password = null)
        {
            if (isProtected && password != null && password != Password?.ToString())
                throw new COMException("The password you supplied is not correct.");
            isProtected = false;
        }

        public void Activate()
        {
            if (Visible != XlSheetVisibility.xlSheetVisible)
                throw new COMException("Activate method of Worksheet class failed: " + Name + " is hidden.");
            Application.active = (Worksheet)this;
        }

        public bool AutoFilterMode
        {
            get => filterOn;
            set
            {
                if (value) return;
                if (filterOn) CheckUnprotected();
                filterOn = false;
                hiddenRows.Clear();
            }
        }
        internal bool filterOn;

        public dynamic PrintOutEx()
        {
            var area = ParseAddress(PageSetup.PrintArea ?? "A1:" + ColumnName(LastUsed().Item2) + LastUsed().Item1)[0];
            // Output goes to the Printer text writer instead of a printer. Margins, orientation
            // and every cell format play no part, unlike a real printout.
            var w = Application.Printer;
            w.WriteLine("==== " + Name + " " + PageSetup.CenterHeader + " ====");
            for (int r = area.R1; r <= area.R2; r++)
            {
                var line = string.Join("\t", Enumerable.Range(area.C1, area.C2 - area.C1 + 1).Select(c => Text(r, c))).TrimEnd('\t');
                w.WriteLine(line);
            }
            w.WriteLine("---- " + PageSetup.RightFooter + " ----");
            return true;
        }

        internal (int, int) LastUsed() =>
            cells.Count == 0 ? (1, 1) : (cells.Keys.Max(k => k.Item1), cells.Keys.Max(k => k.Item2));

        internal void CheckUnprotected()
        {
            if (isProtected) throw new COMException("The cell or chart you're trying to change is on a protected sheet (" + Name + ").");
        }

        internal void CheckWritable(Area a)
        {
            if (!isProtected) return;
            IEnumerable<(int, int)> where = a.Size <= 200000
                ? from r in Enumerable.Range(a.R1, a.R2 - a.R1 + 1) from c in Enumerable.Range(a.C1, a.C2 - a.C1 + 1) select (r, c)
                : cells.Keys.Where(k => a.Contains(k.Item1, k.Item2)).ToList();
            foreach (var (r, c) in where)
                if (IsLocked(r, c)) CheckUnprotected();
        }

        internal bool IsLocked(int r, int c)
        {
            for (int i = locks.Count - 1; i >= 0; i--)
                if (locks[i].Key.Contains(r, c)) return locks[i].Value;
            return true;
        }

        internal object FormatAt(int r, int c)
        {
            for (int i = formats.Count - 1; i >= 0; i--)
                if (formats[i].Key.Contains(r, c)) return formats[i].Value;
            return "General";
        }

        internal Cell Get(int r, int c) => cells.TryGetValue((r, c), out var cell) ? cell : null;
        internal bool HasValue(int r, int c) => Get(r, c) != null;

        internal void SetValue(int r, int c, object value)
        {
            if (value is string s)
            {
                if (s == "") value = null;
                else if (s.StartsWith("'")) value = s.Substring(1);
                else if (s.StartsWith("=") && s.Length > 1) { SetFormula(r, c, s); return; }
                else if (!"@".Equals(FormatAt(r, c)) &&
                         double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) value = d;
            }
            else if (value is int || value is long || value is short || value is float || value is decimal || value is byte)
                value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (value == null) cells.Remove((r, c));
            else cells[(r, c)] = new Cell { Value = value };
        }

        internal void SetFormula(int r, int c, string formula) => cells[(r, c)] = new Cell { Formula = formula };

        internal string Text(int r, int c)
        {
            var cell = Get(r, c);
            if (cell == null) return "";
            if (cell.Formula != null) return cell.Formula;
            // Text ignores the cell's number format: dates always come out as dd/MM/yyyy and
            // numbers in invariant form. Excel instead shows the value as the cell's format
            // displays it.
            if (cell.Value is DateTime dt) return dt.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            return Convert.ToString(cell.Value, CultureInfo.InvariantCulture);
        }

        static readonly Regex AddressRx = new Regex(@"^\$?([A-Z]{0,3})\$?(\d*)$", RegexOptions.IgnoreCase);

        /// <summary>Areas of an address: A1, A1:B2, A:C, 3:5, chained (A2:A3:A29) and comma unions.</summary>
        internal static Area[] ParseAddress(string address)
        {
            var areas = new List<Area>();
            foreach (var part in address.Split(','))
            {
                var refs = part.Split(':').Select(r => AddressRx.Match(r.Trim())).ToList();
                if (refs.Any(m => !m.Success || m.Value == ""))
                    throw new COMException("Exception from HRESULT: 0x800A03EC (bad address '" + address + "')");
                int Row(Match m, int none) => m.Groups[2].Value == "" ? none : int.Parse(m.Groups[2].Value);
                int Col(Match m, int none) => m.Groups[1].Value == "" ? none : ColumnNumber(m.Groups[1].Value);
                areas.Add(new Area(refs.Min(m => Row(m, 1)), refs.Min(m => Col(m, 1)),
                    refs.Max(m => Row(m, MaxRow)), refs.Max(m => Col(m, MaxCol))));
            }
            return areas.ToArray();
        }

        internal static int ColumnNumber(string letters) =>
            letters.ToUpperInvariant().Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);

        internal static string ColumnName(int col)
        {
            string s = "";
            for (; col > 0; col = (col - 1) / 26) s = (char)('A' + (col - 1) % 26) + s;
            return s;
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Application app, string codeName, string name) : base(app, codeName, name) { }
    }

    public class Range : IEnumerable
    {
        internal readonly _Worksheet ws;
        internal readonly Area[] areas;
        readonly bool columnsView;

        internal Range(_Worksheet ws, Area[] areas, bool columnsView = false)
        {
            this.ws = ws; this.areas = areas; this.columnsView = columnsView;
        }

        Area First => areas[0];
        public Application Application => ws.Application;
        public int Row => First.R1;
        public string Address => string.Join(",", areas.Select(a =>
            _Worksheet.ColumnName(a.C1) + a.R1 + (a.Size > 1 ? ":" + _Worksheet.ColumnName(a.C2) + a.R2 : "")));

        Range At(int r, int c) => new Range(ws, new[] { new Area(r, c, r, c) });

        IEnumerable<(int, int)> CellsOf(Area a)
        {
            for (int r = a.R1; r <= a.R2; r++)
                for (int c = a.C1; c <= a.C2; c++)
                    yield return (r, c);
        }

        /// <summary>Cell (or column) relative to the top-left cell; it may reach outside the range.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                int i = Convert.ToInt32(RowIndex);
                if (ColumnIndex != null && !(ColumnIndex is System.Reflection.Missing))
                    return At(First.R1 + i - 1, First.C1 + Convert.ToInt32(ColumnIndex) - 1);
                if (columnsView)
                    return new Range(ws, new[] { new Area(First.R1, First.C1 + i - 1, First.R2, First.C1 + i - 1) });
                int width = First.C2 - First.C1 + 1;
                return At(First.R1 + (i - 1) / width, First.C1 + (i - 1) % width);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Value = value; }
        }

        public dynamic Value
        {
            get
            {
                var cell = ws.Get(First.R1, First.C1);
                // For a formula cell this returns the formula text, since nothing is calculated;
                // Excel returns the computed result. Only the top-left cell is read, whereas Excel
                // returns a two-dimensional array for a multi-cell range.
                return cell == null ? null : cell.Formula ?? cell.Value;
            }
            set
            {
                foreach (var a in areas)
                {
                    ws.CheckWritable(a);
                    // Every cell receives the same object, so an array written to a block is
                    // stored whole in each cell. Excel instead spreads the array's elements over
                    // the cells.
                    foreach (var (r, c) in CellsOf(a)) ws.SetValue(r, c, (object)value);
                }
            }
        }

        public dynamic get_Value(object RangeValueDataType = null) => Value;

        public dynamic Formula
        {
            get { var cell = ws.Get(First.R1, First.C1); return cell?.Formula ?? ws.Text(First.R1, First.C1); }
            set
            {
                if (!(value is string s) || !s.StartsWith("=")) { Value = value; return; }
                if (s == "=") throw new COMException("Exception from HRESULT: 0x800A03EC (bad formula '=')");
                foreach (var a in areas)
                {
                    ws.CheckWritable(a);
                    foreach (var (r, c) in CellsOf(a)) ws.SetFormula(r, c, Shift(s, r - a.R1, c - a.C1));
                }
            }
        }

        public dynamic FormulaLocal { get => Formula; set => Formula = value; }

        static readonly Regex RefRx = new Regex(@"(""[^""]*"")|(?<![A-Za-z0-9_.$])(\$?)([A-Z]{1,3})(\$?)(\d+)(?![A-Za-z0-9_(])");

        /// <summary>Moves the relative references of a formula written to a block, as Excel does.</summary>
        static string Shift(string formula, int dr, int dc)
        {
            if (dr == 0 && dc == 0) return formula;
            return RefRx.Replace(formula, m =>
            {
                if (m.Groups[1].Success) return m.Value;
                int col = _Worksheet.ColumnNumber(m.Groups[3].Value), row = int.Parse(m.Groups[5].Value);
                if (m.Groups[2].Value == "") col += dc;
                if (m.Groups[4].Value == "") row += dr;
                return m.Groups[2].Value + _Worksheet.ColumnName(col) + m.Groups[4].Value + row;
            });
        }

        public dynamic Select()
        {
            Activate();
            ws.selection = this;
            return true;
        }

        public dynamic Activate()
        {
            ws.Activate();
            ws.activeCell = At(First.R1, First.C1);
            ws.selection = this;
            return true;
        }

        public OffsetIndexer Offset => new OffsetIndexer(this);
        public EndIndexer End => new EndIndexer(this);

        public Range get_End(XlDirection Direction)
        {
            int step = Direction == XlDirection.xlUp ? -1 : 1, c = First.C1, r = First.R1;
            bool inside(int row) => row >= 1 && row <= _Worksheet.MaxRow;
            if (!inside(r + step)) return At(r, c);
            if (ws.HasValue(r, c) && ws.HasValue(r + step, c))
            {
                while (inside(r + step) && ws.HasValue(r + step, c)) r += step;
                return At(r, c);
            }
            r += step;
            int stop = step > 0 ? Math.Max(r, ws.cells.Keys.Where(k => k.Item2 == c).Select(k => k.Item1).DefaultIfEmpty(0).Max()) : 1;
            while (!ws.HasValue(r, c) && r != stop && inside(r + step)) r += step;
            if (!ws.HasValue(r, c) && step > 0) r = _Worksheet.MaxRow;
            return At(r, c);
        }

        public dynamic NumberFormat
        {
            get => ws.FormatAt(First.R1, First.C1);
            set { foreach (var a in areas) ws.formats.Add(new KeyValuePair<Area, object>(a, value)); }
        }

        public dynamic Locked
        {
            get => ws.IsLocked(First.R1, First.C1);
            set { foreach (var a in areas) ws.locks.Add(new KeyValuePair<Area, bool>(a, (bool)value)); }
        }

        public dynamic Hidden
        {
            get => areas.All(a => Enumerable.Range(a.R1, a.R2 - a.R1 + 1).All(ws.hiddenRows.Contains));
            set
            {
                // Hiding columns is silently ignored here, while Excel hides them.
                if (columnsView) return;
                foreach (var a in areas)
                    for (int r = a.R1; r <= a.R2; r++)
                        if ((bool)value) ws.hiddenRows.Add(r); else ws.hiddenRows.Remove(r);
            }
        }

        public dynamic ClearContents()
        {
            foreach (var a in areas)
            {
                ws.CheckWritable(a);
                foreach (var key in ws.cells.Keys.Where(k => a.Contains(k.Item1, k.Item2)).ToList())
                    ws.cells.Remove(key);
            }
            return true;
        }

        public Range EntireRow => new Range(ws, areas.Select(a => new Area(a.R1, 1, a.R2, _Worksheet.MaxCol)).ToArray());
        public Range Columns => new Range(ws, areas, true);

        /// <summary>Shows only the rows whose cell in column Field equals Criteria1 ("=x"; "=" alone keeps the blanks).</summary>
        public dynamic AutoFilter(object Field = null, object Criteria1 = null, XlAutoFilterOperator Operator = XlAutoFilterOperator.xlAnd, object Criteria2 = null, object VisibleDropDown = null)
        {
            // Operator, Criteria2 and VisibleDropDown are ignored, and Criteria1 is compared as
            // whole text without regard to case. Wildcards or comparisons such as ">5", which
            // Excel honours, therefore hide every row that does not literally match.
            ws.CheckUnprotected();
            int col = First.C1 + Convert.ToInt32(Field ?? 1) - 1;
            int header = ws.cells.Keys.Where(k => k.Item2 == col && k.Item1 >= First.R1).Select(k => k.Item1).DefaultIfEmpty(First.R1).Min();
            int last = ws.LastUsed().Item1;
            string wanted = Criteria1?.ToString() ?? "";
            if (wanted.StartsWith("=")) wanted = wanted.Substring(1);
            ws.hiddenRows.Clear();
            for (int r = header + 1; r <= last; r++)
                if (!string.Equals(ws.Text(r, col), wanted, StringComparison.OrdinalIgnoreCase)) ws.hiddenRows.Add(r);
            ws.filterOn = true;
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (var a in areas)
                foreach (var (r, c) in CellsOf(a))
                    yield return At(r, c);
        }

        /// <summary>
        /// These formatting members only keep what is set and change nothing, and MergeCells merges
        /// no cells, unlike Excel.
        /// </summary>
        public Borders Borders { get; } = new Borders();
        public Interior Interior { get; } = new Interior();
        public Font Font { get; } = new Font();
        public dynamic ColumnWidth { get; set; }
        public dynamic HorizontalAlignment { get; set; }
        public dynamic VerticalAlignment { get; set; }
        public dynamic FormulaHidden { get; set; }
        public dynamic MergeCells { get; set; }
    }

    public class OffsetIndexer
    {
        readonly Range range;
        internal OffsetIndexer(Range range) { this.range = range; }
        public Range this[object RowOffset = null, object ColumnOffset = null] =>
            new Range(range.ws, range.areas.Select(a => new Area(
                a.R1 + Convert.ToInt32(RowOffset ?? 0), a.C1 + Convert.ToInt32(ColumnOffset ?? 0),
                a.R2 + Convert.ToInt32(RowOffset ?? 0), a.C2 + Convert.ToInt32(ColumnOffset ?? 0))).ToArray());
    }

    public class EndIndexer
    {
        readonly Range range;
        internal EndIndexer(Range range) { this.range = range; }
        public Range this[XlDirection Direction] => range.get_End(Direction);
    }

    public class Sort
    {
        readonly _Worksheet ws;
        Range range;
        internal Sort(_Worksheet ws) { this.ws = ws; }
        public XlYesNoGuess Header { get; set; }
        public SortFields SortFields { get; } = new SortFields();
        public void SetRange(Range Rng) { range = Rng; }

        /// <summary>Reorders the rows of the range by the first key: numbers, then text, then blanks.</summary>
        public void Apply()
        {
            ws.CheckUnprotected();
            var a = range.areas[0];
            int first = a.R1 + (Header == XlYesNoGuess.xlYes ? 1 : 0), last = Math.Min(a.R2, ws.LastUsed().Item1);
            // Only the first sort key is used, and its Order and SortOn are ignored, so the sort
            // is always ascending. Excel applies every key with its own order.
            int key = SortFields.keys[0].areas[0].C1;
            var rows = Enumerable.Range(first, Math.Max(0, last - first + 1))
                .Select(r => Enumerable.Range(a.C1, a.C2 - a.C1 + 1).Select(c => ws.Get(r, c)).ToArray())
                .OrderBy(row => Rank(row[key - a.C1])).ThenBy(row => Number(row[key - a.C1]))
                .ThenBy(row => row[key - a.C1]?.Value?.ToString(), StringComparer.OrdinalIgnoreCase).ToList();
            for (int i = 0; i < rows.Count; i++)
                for (int c = a.C1; c <= a.C2; c++)
                {
                    var cell = rows[i][c - a.C1];
                    if (cell == null) ws.cells.Remove((first + i, c)); else ws.cells[(first + i, c)] = cell;
                }
        }

        static int Rank(Cell cell) => cell == null ? 2 : cell.Value is string || cell.Formula != null ? 1 : 0;
        static double Number(Cell cell) =>
            cell?.Value is DateTime d ? d.ToOADate() : cell?.Value is double n ? n : 0;
    }

    public class SortFields
    {
        internal readonly List<Range> keys = new List<Range>();
        public SortField Add(Range Key, object SortOn = null, object Order = null, object CustomOrder = null, object DataOption = null)
        {
            keys.Add(Key);
            return new SortField();
        }
        public void Clear() => keys.Clear();
    }

    public class SortField { }

    public class PageSetup
    {
        public string CenterHeader { get; set; }
        public bool CenterHorizontally { get; set; }
        public double LeftMargin { get; set; }
        public XlPageOrientation Orientation { get; set; } = XlPageOrientation.xlPortrait;
        public string PrintArea { get; set; }
        public string RightFooter { get; set; }
        public double TopMargin { get; set; }
    }

    public class Tab { public dynamic Color { get; set; } }
    public class Interior { public dynamic Color { get; set; } }
    public class Font
    {
        public dynamic Bold { get; set; }
        public dynamic Color { get; set; }
        public dynamic Italic { get; set; }
        public dynamic Size { get; set; }
    }
    public class Borders
    {
        public dynamic LineStyle { get; set; }
        public dynamic Weight { get; set; }
    }
}
