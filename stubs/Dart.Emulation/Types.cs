// Stand-in for the Dart.Emulation terminal control library: the settings and data types the
// program's telnet code uses (colour table, cursor and character-set choices, telnet bytes).
using System;
using System.Drawing;
using System.Text;

namespace Dart.Emulation
{
    /// <summary>Colour scheme of the terminal: a style and the 16-colour table the custom
    /// colour dialog edits. Serializable because VtSettings is stored with BinaryFormatter.</summary>
    [Serializable]
    public class AnsiColor
    {
        public enum AnsiStyle { STANDARD, MONOCHROME, CUSTOM }

        public AnsiColor()
        {
            Style = AnsiStyle.STANDARD;
            Colors = new Color[] {
                Color.Black, Color.Maroon, Color.Green, Color.Olive, Color.Navy, Color.Purple, Color.Teal, Color.Silver,
                Color.Gray, Color.Red, Color.Lime, Color.Yellow, Color.Blue, Color.Fuchsia, Color.Aqua, Color.White };
        }

        public AnsiStyle Style { get; set; }

        /// <summary>The 16 ANSI colours: 0-7 normal, 8-15 bright.</summary>
        public Color[] Colors { get; set; }
    }

    public enum CursorStyle { Block, Underline, Bar, None }

    public enum NationalCharSet { American, British, French, German, Spanish }

    public enum DataDirection { Inbound, Outbound }

    /// <summary>Telnet command bytes (RFC 854).</summary>
    public enum Command : byte
    {
        SE = 240, NOP = 241, DM = 242, BRK = 243, IP = 244, AO = 245, AYT = 246, EC = 247,
        EL = 248, GA = 249, SB = 250, WILL = 251, WONT = 252, DO = 253, DONT = 254, IAC = 255
    }

    /// <summary>A block of bytes sent to or received from the host.</summary>
    public class Data
    {
        public Data(byte[] buffer, int offset, int count, DataDirection direction, Encoding encoding)
        {
            Buffer = buffer;
            Offset = offset;
            Count = count;
            Direction = direction;
            Encoding = encoding;
        }

        /// <summary>The byte at this position of Buffer (an index into Buffer, not from Offset).</summary>
        public byte this[int index] { get { return Buffer[index]; } }

        public byte[] Buffer { get; private set; }
        public int Offset { get; private set; }
        public int Count { get; private set; }
        public DataDirection Direction { get; private set; }
        public Encoding Encoding { get; private set; }
    }
}
