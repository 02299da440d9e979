/*
 * Holds key-to-text mappings. Each KeyMap pairs a key name string with a mapped value that can be
 * changed. The collection keeps the mappings in insertion order and finds the first one whose key
 * name matches a key event.
 */
using System.Windows.Forms;
using System.Collections;

public class KeyMap
{
    string keyData;
    string mappedValue;

    public KeyMap(string keyData, string mappedValue)
    {
        this.keyData = keyData;
        this.mappedValue = mappedValue;
    }

    public string KeyData
    {
        get
        {
            return this.keyData;
        }
    }

    public string MappedValue
    {
        get
        {
            return this.mappedValue;
        }
        set
        {
            this.mappedValue = value;
        }
    }

    /// <summary>
    /// For example, KeyData "F1" with MappedValue "x" gives "F1;x".
    /// </summary>
    public override string ToString()
    {
        return this.keyData + ";" + this.mappedValue;
    }
}

public class telnetKeyMapCollection : System.Collections.CollectionBase
{
    public KeyMap this[int index]
    {
        get
        {
            return (KeyMap)List[index];
        }
        set
        {
            List[index] = value;
        }
    }

    public void Add(KeyMap keyMap)
    {
        this.List.Add(keyMap);
    }

    public void Remove(KeyMap keyMap)
    {
        this.List.Remove(keyMap);
    }

    /// <summary>
    /// Each stored KeyData is compared with the event's KeyData text by exact string match. The
    /// first match in list order wins, and -1 comes back when nothing matches, including when the
    /// collection is empty.
    /// </summary>
    public int IndexOf(KeyEventArgs e)
    {
        for (int i = 0; i < this.Count; i++)
        {
            if (this[i].KeyData == e.KeyData.ToString())
                return i;
        }
        return -1;
    }

    /// <summary>
    /// Copies from the argument, not from this instance. The new collection holds the same KeyMap
    /// objects, so changing a MappedValue through one collection shows in the other.
    /// </summary>
    public telnetKeyMapCollection Clone(telnetKeyMapCollection source)
    {
        telnetKeyMapCollection result = new telnetKeyMapCollection();
        for (int i = 0; i < source.Count; i++)
            result.Add(source[i]);
        return result;
    }
}
