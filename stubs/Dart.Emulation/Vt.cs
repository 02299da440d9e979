// Stand-in for the Dart.Emulation terminal control library: plain replacement so the program's
// telnet code runs. The control shows the text the host sends as lines (\r \n backspace and tab
// handled plainly; of the escape sequences only bold, negative and the colours 30-37 are drawn, the
// rest dropped), draws with the display settings the settings dialog sets (font, cell size,
// colours, ANSI colour style and custom colours, cursor style and colour), and reports the keys
// typed through KeysTyped.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Dart.Emulation
{
    public class Vt : Control
    {
        const int DefaultBufferRows = 1000;
        const int Bold = 16, Negative = 32;     // attribute bits; the low 4 bits are colour 30-37 + 1
        static readonly Color[] Standard = new AnsiColor().Colors;
        readonly List<StringBuilder> lines = new List<StringBuilder> { new StringBuilder() };
        readonly List<StringBuilder> attrs = new List<StringBuilder> { new StringBuilder() };  // one char per cell
        readonly StringBuilder csi = new StringBuilder();
        int row, col;           // write position in lines
        int attr;               // attribute of the text written now
        int escState;           // 0 text, 1 after ESC, 2 in ESC [ ... , 3 in ESC ] ... , 4 one more char
        Size cellSize;

        public Vt()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
            TabStop = true;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            BackColor = Color.Black;
            ForeColor = Color.Silver;
            BoldColor = Color.White;
            BoldNegativeColor = Color.White;
            CursorColor = Color.Silver;
            CursorStyle = CursorStyle.Block;
            AnsiColor = new AnsiColor();
            Encoding = Encoding.ASCII;
            NationalCharSet = NationalCharSet.American;
            BufferRows = DefaultBufferRows;
            Tabs = "8,16,24,32,40,48,56,64,72,80,88,96,104,112,120,128";
            cellSize = CellSizeOf(Font);
        }

        public Vt(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Raised with the text of each key typed (Enter gives "\r"), for the host connection to send.</summary>
        public event Action<string> KeysTyped;

        public AnsiColor AnsiColor { get; set; }
        public int AutoScrollRowPosition { get; set; }
        public int BlinkIntensity { get; set; }
        public Color BoldColor { get; set; }
        public Color BoldNegativeColor { get; set; }
        /// <summary>Lines kept; 0 or less keeps the default of 1000.</summary>
        public int BufferRows { get; set; }
        public Color CursorColor { get; set; }
        public CursorStyle CursorStyle { get; set; }
        public Encoding Encoding { get; set; }
        public NationalCharSet NationalCharSet { get; set; }
        /// <summary>Tab stop columns, comma separated.</summary>
        public string Tabs { get; set; }

        /// <summary>Size of one character cell in pixels; follows the font until set.</summary>
        public Size CellSize
        {
            get { return cellSize; }
            set { cellSize = new Size(Math.Max(1, value.Width), Math.Max(1, value.Height)); Invalidate(); }
        }

        /// <summary>Write position: X column, Y line of the buffer.</summary>
        public Point CursorPosition
        {
            get { return new Point(col, row); }
            set
            {
                row = Math.Max(0, Math.Min(value.Y, lines.Count - 1));
                col = Math.Max(0, value.X);
                Invalidate();
            }
        }

        /// <summary>The text the control shows, lines joined by "\r\n".</summary>
        public string ScreenText
        {
            get
            {
                var parts = new string[lines.Count];
                for (int i = 0; i < lines.Count; i++) parts[i] = lines[i].ToString();
                return string.Join("\r\n", parts);
            }
        }

        /// <summary>Appends text as the host sent it.</summary>
        public void Write(string text)
        {
            if (text == null) return;
            if (IsHandleCreated && InvokeRequired) { Invoke(new Action<string>(Write), text); return; }
            foreach (char ch in text)
            {
                switch (escState)
                {
                    case 1:
                        escState = ch == '[' ? 2 : ch == ']' ? 3 : "()*+#%".IndexOf(ch) >= 0 ? 4 : 0;
                        csi.Length = 0;
                        continue;
                    case 2:
                        if (ch < '@' || ch > '~') csi.Append(ch);
                        else { escState = 0; if (ch == 'm') Sgr(csi.ToString()); }
                        continue;
                    case 3: if (ch == '\a') escState = 0; else if (ch == '\x1B') escState = 1; continue;
                    case 4: escState = 0; continue;
                }
                switch (ch)
                {
                    case '\x1B': escState = 1; break;
                    case '\r': col = 0; break;
                    case '\n': NewLine(); break;
                    case '\b': if (col > 0) col--; break;
                    case '\t': int stop = NextTab(col); while (col < stop) Put(' '); break;
                    default: if (ch >= ' ') Put(ch); break;
                }
            }
            Invalidate();
        }

        /// <summary>ESC [ ... m: 0 resets, 1 bold, 7 negative, 30-37 a colour of the ANSI table.</summary>
        void Sgr(string parameters)
        {
            // Only SGR parameters 0, 1, 7 and 30-37 act in this stub, while ANSI terminals also
            // act on others such as underline 4, blink 5 and background colours 40-47. An empty or
            // unparseable parameter parses as 0 and clears all attributes, which matches ANSI,
            // where an omitted parameter counts as 0.
            foreach (string p in parameters.Split(';'))
            {
                int n;
                int.TryParse(p, out n);
                if (n == 0) attr = 0;
                else if (n == 1) attr |= Bold;
                else if (n == 7) attr |= Negative;
                else if (n >= 30 && n <= 37) attr = (attr & ~15) | (n - 29);
            }
        }

        void Put(char ch)
        {
            Put(lines[row], ch);
            Put(attrs[row], (char)attr);
            col++;
        }

        void Put(StringBuilder line, char ch)
        {
            if (col < line.Length) line[col] = ch;
            else { line.Append(' ', col - line.Length); line.Append(ch); }
        }

        void NewLine()
        {
            // A line feed here also returns to column 0. A VT100 in its default line-feed mode
            // keeps the column and leaves the return to carriage return.
            row++;
            col = 0;
            if (row == lines.Count) { lines.Add(new StringBuilder()); attrs.Add(new StringBuilder()); }
            int keep = BufferRows > 0 ? BufferRows : DefaultBufferRows;
            if (lines.Count > keep)
            {
                int drop = lines.Count - keep;
                lines.RemoveRange(0, drop);
                attrs.RemoveRange(0, drop);
                row -= drop;
            }
        }

        int NextTab(int from)
        {
            foreach (string s in (Tabs ?? "").Split(','))
            {
                int t;
                if (int.TryParse(s.Trim(), out t) && t > from) return t;
            }
            return (from / 8 + 1) * 8;
        }

        static Size CellSizeOf(Font font)
        {
            float px = font.SizeInPoints * 96f / 72f;
            return new Size((int)Math.Ceiling(px * 0.6f), (int)Math.Ceiling(px * 1.25f));
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            cellSize = CellSizeOf(Font);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int h = cellSize.Height, w = cellSize.Width;
            int visible = Math.Max(1, ClientSize.Height / h);
            int first = Math.Max(0, lines.Count - visible);
            for (int i = first; i < lines.Count; i++)
                for (int c = 0; c < lines[i].Length; c++)
                {
                    int a = attrs[i][c];
                    Color fore = (a & Bold) != 0 ? BoldColor : ForeColor, back = BackColor;
                    if ((a & 15) > 0 && AnsiColor.Style != AnsiColor.AnsiStyle.MONOCHROME)
                        fore = (AnsiColor.Style == AnsiColor.AnsiStyle.CUSTOM ? AnsiColor.Colors : Standard)[(a & 15) - 1 + ((a & Bold) != 0 ? 8 : 0)];
                    if ((a & Negative) != 0) { back = (a & Bold) != 0 ? BoldNegativeColor : fore; fore = BackColor; }
                    var cell = new Rectangle(c * w, (i - first) * h, w, h);
                    if (back != BackColor) using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, cell);
                    using (var brush = new SolidBrush(fore)) e.Graphics.DrawString(lines[i][c].ToString(), Font, brush, cell.X, cell.Y);
                }
            if (Focused && CursorStyle != CursorStyle.None && row >= first)
            {
                var cell = new Rectangle(col * cellSize.Width, (row - first) * h, cellSize.Width, h);
                if (CursorStyle == CursorStyle.Underline) cell = new Rectangle(cell.X, cell.Bottom - 2, cell.Width, 2);
                else if (CursorStyle == CursorStyle.Bar) cell.Width = 2;
                using (var brush = new SolidBrush(CursorColor.IsEmpty ? ForeColor : CursorColor))
                    e.Graphics.FillRectangle(brush, cell);
            }
        }

        /// <summary>
        /// Only characters that raise KeyPress reach KeysTyped. Arrow and function keys raise none,
        /// so this stub sends nothing for them, even though IsInputKey keeps arrows from moving
        /// focus, whereas a VT emulator sends escape sequences for those keys.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled) return;
            var handler = KeysTyped;
            if (handler != null) handler(e.KeyChar.ToString());
            e.Handled = true;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Tab: case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
    }
}
