/*
 * Implements a modal dialog for editing a collection of key-to-character-sequence mappings for a
 * telnet session. A captured key and a typed sequence go into a KeyMap, which is added to a
 * private copy of the collection and to the list view in step. The list view rows and the
 * collection entries are kept in the same order, so that removing by list index stays correct.
 * Files are read and written as a header line followed by one entry per line, with control
 * characters written as tags such as <ESC>.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

public class telnetKeymap : Form {
    private ColumnHeader colKey;
    private ColumnHeader colSequence;
    internal Button cmdCancel;
    private MainMenu mainMenu;
    private ListView lvwKeymap;
    private TextBox txtKey;
    private Button cmdAdd;
    private TextBox txtSequence;
    private MenuItem mnuFile;
    private MenuItem mnuFileLoad;
    private MenuItem mnuFileSave;
    private MenuItem mnuSeparator1;
    private MenuItem mnuFileExit;
    private OpenFileDialog openFile;
    private SaveFileDialog saveFile;
    internal Button cmdOK;
    private ContextMenu listMenu;
    private MenuItem cmnuRemove;
    private MenuItem cmnuClear;
    private MenuItem mnuEdit;
    private MenuItem mnuEditClear;
    private MenuItem mnuEditRemove;
    private System.ComponentModel.Container components = null;
    private KeyMap keymap;
    private Button cmdCR;
    private Button cmdLF;
    private Label lblKey;
    private Label lblSequence;
    private Button cmdEsc;

    /// <summary>
    /// Set to false when a key is added, and back to true after a successful save; the OK handler
    /// checks it to offer a save.
    /// </summary>
    private bool saved = true;
    private telnetKeyMapCollection keymapCollection;

    /// <summary>
    /// Works on a clone, so edits reach the caller only if it reads MappedKeys after the dialog
    /// closes.
    /// </summary>
    public telnetKeymap(telnetKeyMapCollection keymapCollection) {
        InitializeComponent();
        this.keymapCollection = keymapCollection.Clone(keymapCollection);
    }

    protected override void Dispose( bool disposing ) {
        if( disposing ) {
            if ( components != null ) {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    private void InitializeComponent() {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(telnetKeymap));
        this.lvwKeymap = new ListView();
        this.colKey = new ColumnHeader();
        this.colSequence = new ColumnHeader();
        this.listMenu = new ContextMenu();
        this.cmnuClear = new MenuItem();
        this.cmnuRemove = new MenuItem();

        this.txtKey = new TextBox();
        this.txtSequence = new TextBox();
        this.cmdCancel = new Button();
        this.cmdOK = new Button();

        this.mainMenu = new MainMenu();
        this.mnuFile = new MenuItem();
        this.mnuFileLoad = new MenuItem();
        this.mnuFileSave = new MenuItem();
        this.mnuSeparator1 = new MenuItem();
        this.mnuFileExit = new MenuItem();
        this.mnuEdit = new MenuItem();
        this.mnuEditClear = new MenuItem();
        this.mnuEditRemove = new MenuItem();

        this.cmdAdd = new Button();

        this.openFile = new OpenFileDialog();
        this.saveFile = new SaveFileDialog();
        this.cmdCR = new System.Windows.Forms.Button();
        this.cmdLF = new System.Windows.Forms.Button();
        this.cmdEsc = new System.Windows.Forms.Button();
        this.lblKey = new System.Windows.Forms.Label();
        this.lblSequence = new System.Windows.Forms.Label();
        this.SuspendLayout();

        this.lvwKeymap.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.lvwKeymap.Columns.AddRange(new ColumnHeader[] {
        this.colKey,
        this.colSequence});
        this.lvwKeymap.ContextMenu = this.listMenu;
        this.lvwKeymap.FullRowSelect = true;
        this.lvwKeymap.GridLines = true;
        this.lvwKeymap.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.lvwKeymap.Location = new Point(4, 4);
        this.lvwKeymap.MultiSelect = false;
        this.lvwKeymap.Name = "lvwKeymap";
        this.lvwKeymap.Size = new Size(416, 156);
        this.lvwKeymap.TabIndex = 7;
        this.lvwKeymap.View = View.Details;

        this.colKey.Text = "Key";
        this.colKey.Width = 128;
        this.colSequence.Text = "Sequence";
        this.colSequence.Width = 280;

        this.listMenu.MenuItems.AddRange(new MenuItem[] {
        this.cmnuClear,
        this.cmnuRemove});
        this.cmnuClear.Index = 0;
        this.cmnuClear.Text = "&Clear";
        this.cmnuClear.Click += new System.EventHandler(this.mnuEditClear_Click);
        this.cmnuRemove.Index = 1;
        this.cmnuRemove.Text = "&Remove";
        this.cmnuRemove.Click += new System.EventHandler(this.mnuEditRemove_Click);

        this.txtKey.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
        this.txtKey.Location = new Point(4, 180);
        this.txtKey.Name = "txtKey";
        this.txtKey.Size = new Size(76, 20);
        this.txtKey.TabIndex = 0;
        this.txtKey.Text = "";
        this.txtKey.KeyDown += new KeyEventHandler(this.txtKey_KeyDown);
        this.txtKey.KeyPress += new KeyPressEventHandler(this.txtKey_KeyPress);

        this.txtSequence.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
        this.txtSequence.Location = new Point(88, 180);
        this.txtSequence.Name = "txtSequence";
        this.txtSequence.Size = new Size(128, 20);
        this.txtSequence.TabIndex = 1;
        this.txtSequence.Text = "";

        this.cmdCancel.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.cmdCancel.DialogResult = DialogResult.Cancel;
        this.cmdCancel.Location = new Point(336, 212);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new Size(80, 24);
        this.cmdCancel.TabIndex = 6;
        this.cmdCancel.Text = "Cancel";

        this.cmdOK.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.cmdOK.DialogResult = DialogResult.OK;
        this.cmdOK.Location = new Point(248, 212);
        this.cmdOK.Name = "cmdOK";
        this.cmdOK.Size = new Size(80, 24);
        this.cmdOK.TabIndex = 5;
        this.cmdOK.Text = "OK";
        this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);

        this.mainMenu.MenuItems.AddRange(new MenuItem[] {
        this.mnuFile,
        this.mnuEdit});
        this.mnuFile.Index = 0;
        this.mnuFile.MenuItems.AddRange(new MenuItem[] {
        this.mnuFileLoad,
        this.mnuFileSave,
        this.mnuSeparator1,
        this.mnuFileExit});
        this.mnuFile.Text = "File";
        this.mnuFileLoad.Index = 0;
        this.mnuFileLoad.Text = "&Load";
        this.mnuFileLoad.Click += new System.EventHandler(this.mnuFileLoad_Click);
        this.mnuFileSave.Index = 1;
        this.mnuFileSave.Text = "&Save";
        this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
        this.mnuSeparator1.Index = 2;
        this.mnuSeparator1.Text = "-";
        this.mnuFileExit.Index = 3;
        this.mnuFileExit.Text = "E&xit";
        this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);

        this.mnuEdit.Index = 1;
        this.mnuEdit.MenuItems.AddRange(new MenuItem[] {
        this.mnuEditClear,
        this.mnuEditRemove});
        this.mnuEdit.Text = "Edit";
        this.mnuEditClear.Index = 0;
        this.mnuEditClear.Text = "&Clear";
        this.mnuEditClear.Click += new System.EventHandler(this.mnuEditClear_Click);
        this.mnuEditRemove.Index = 1;
        this.mnuEditRemove.Text = "&Remove";
        this.mnuEditRemove.Click += new System.EventHandler(this.mnuEditRemove_Click);

        this.cmdAdd.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.cmdAdd.Enabled = false;
        this.cmdAdd.Location = new Point(336, 180);
        this.cmdAdd.Name = "cmdAdd";
        this.cmdAdd.Size = new Size(80, 20);
        this.cmdAdd.TabIndex = 4;
        this.cmdAdd.Text = "Add";
        this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
        // cmdCR
        this.cmdCR.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.cmdCR.Location = new System.Drawing.Point(260, 180);
        this.cmdCR.Name = "cmdCR";
        this.cmdCR.Size = new System.Drawing.Size(32, 20);
        this.cmdCR.TabIndex = 3;
        this.cmdCR.Text = "CR";
        this.cmdCR.Click += new System.EventHandler(this.cmdCR_Click);
        // cmdLF
        this.cmdLF.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.cmdLF.Location = new System.Drawing.Point(296, 180);
        this.cmdLF.Name = "cmdLF";
        this.cmdLF.Size = new System.Drawing.Size(32, 20);
        this.cmdLF.TabIndex = 7;
        this.cmdLF.Text = "LF";
        this.cmdLF.Click += new System.EventHandler(this.cmdLF_Click);
        // cmdEsc
        this.cmdEsc.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.cmdEsc.Location = new System.Drawing.Point(224, 180);
        this.cmdEsc.Name = "cmdEsc";
        this.cmdEsc.Size = new System.Drawing.Size(32, 20);
        this.cmdEsc.TabIndex = 2;
        this.cmdEsc.Text = "Esc";
        this.cmdEsc.Click += new System.EventHandler(this.cmdEsc_Click);
        // lblKey
        this.lblKey.AutoSize = true;
        this.lblKey.Location = new System.Drawing.Point(4, 164);
        this.lblKey.Name = "lblKey";
        this.lblKey.Size = new System.Drawing.Size(27, 16);
        this.lblKey.TabIndex = 9;
        this.lblKey.Text = "Key:";
        // lblSequence
        this.lblSequence.AutoSize = true;
        this.lblSequence.Location = new System.Drawing.Point(88, 164);
        this.lblSequence.Name = "lblSequence";
        this.lblSequence.Size = new System.Drawing.Size(58, 16);
        this.lblSequence.TabIndex = 10;
        this.lblSequence.Text = "Sequence:";

        this.AutoScaleBaseSize = new Size(5, 13);
        this.ClientSize = new Size(422, 243);
        this.Controls.Add(this.lblSequence);
        this.Controls.Add(this.lblKey);
        this.Controls.Add(this.cmdEsc);
        this.Controls.Add(this.cmdLF);
        this.Controls.Add(this.cmdCR);
        this.Controls.Add(this.cmdAdd);
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.cmdOK);
        this.Controls.Add(this.txtSequence);
        this.Controls.Add(this.txtKey);
        this.Controls.Add(this.lvwKeymap);

        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.Menu = mainMenu;
        this.MinimizeBox = false;
        this.Name = "telnetKeymap";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Keymap";
        this.Load += new System.EventHandler(this.telnetKeymap_Load);
        this.ResumeLayout(false);
    }

    public telnetKeyMapCollection MappedKeys {
        get { return keymapCollection; }
    }

    private void telnetKeymap_Load(object sender, System.EventArgs e) {
        for (int i = 0; i < keymapCollection.Count; i++)
            AddItem(keymapCollection[i]);
    }

    /// <summary>
    /// Keys with KeyValue 48 to 90 pressed without Alt or Control leave the box empty, so KeyPress
    /// fills in the typed character; any other key shows its key name instead, for example F1
    /// (112). KeyData includes the modifiers, so Ctrl+A and A give different KeyMap keys.
    /// </summary>
    private void txtKey_KeyDown(object sender, KeyEventArgs e) {
        txtKey.Clear();
        if (e.KeyValue < 48 || e.KeyValue > 90 || (e.Alt || e.Control))
            txtKey.Text = e.KeyCode.ToString();
        keymap = new KeyMap(e.KeyData.ToString(), "");
        cmdAdd.Enabled = true;
    }

    private void txtKey_KeyPress(object sender, KeyPressEventArgs e) {
        // Marking the press handled stops the TextBox from inserting the character itself, so the
        // text shown is only what these two handlers set.
        e.Handled = true;
        if (txtKey.Text == "")
            txtKey.Text = e.KeyChar.ToString();
    }

    private void cmdEsc_Click(object sender, System.EventArgs e) {
        txtSequence.AppendText("<ESC>");
        txtSequence.Focus();
    }

    private void cmdCR_Click(object sender, System.EventArgs e) {
        txtSequence.AppendText("<CR>");
        txtSequence.Focus();
    }

    private void cmdLF_Click(object sender, System.EventArgs e) {
        txtSequence.AppendText("<LF>");
        txtSequence.Focus();
    }

    /// <summary>
    /// The Add button is only enabled after a KeyDown in txtKey, so keymap has been created before
    /// this runs. The tags inserted by the Esc, CR and LF buttons are turned into the real control
    /// characters here.
    /// </summary>
    private void cmdAdd_Click(object sender, System.EventArgs e) {
        string s = txtSequence.Text.Replace("<ESC>", "\x1b").Replace("<CR>", "\r").Replace("<LF>", "\n");
        keymap.MappedValue = s;
        keymapCollection.Add(keymap);
        AddItem(keymap);
        txtKey.Text = "";
        txtSequence.Text = "";
        txtKey.Focus();
        saved = false;
    }

    /// <summary>
    /// cmdOK has DialogResult.OK, so the form closes after this handler returns, whether or not the
    /// user chooses to save.
    /// </summary>
    private void cmdOK_Click(object sender, System.EventArgs e) {
        if (!saved) {
            if (MessageBox.Show("Do you wish to save the keymap to a file?", "Keys added to Keymap Collection", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                mnuFileSave.PerformClick();
        }
    }

    private void AddItem(KeyMap keymap) {
        ListViewItem li = new ListViewItem(keymap.KeyData);
        li.SubItems.Add(keymap.MappedValue);
        lvwKeymap.Items.Add(li);
    }

    private void mnuFileLoad_Click(object sender, System.EventArgs e) {
        openFile.Filter = "Keymap files (*.kmp)|*.kmp|All files (*.*)|*.*";
        if (openFile.ShowDialog() == DialogResult.OK) {
            try {
                FileStream fs = new FileStream(openFile.FileName, FileMode.Open);
                StreamReader sr = new StreamReader(fs);
                ReadKeymaps(sr.ReadToEnd());
                fs.Close();
            }
            catch (Exception ex) {
                ShowError(ex.Message);
            }
        }
    }

    /// <summary>
    /// The text must start with the header line. Line breaks are normalized to CR before splitting,
    /// and element 0, the header, is skipped. Each line is split at its first ';' only, so a
    /// sequence may itself contain ';'. A line with no ';' throws at map[1], and the empty catch
    /// stops reading there, keeping the entries already added.
    /// </summary>
    private void ReadKeymaps(string s) {
        try {
            if (s.StartsWith("PowerTCP Keymap File\r\n")) {
                s = s.Replace("\r\n", "\r");
                string[] maps = s.Split('\r');
                for (int i = 1; i < maps.Length; i++) {
                    string[] map = maps[i].Split(new char[] { ';' }, 2);
                    ListViewItem li = new ListViewItem(map[0]);
                    string sMap = map[1].Replace("<ESC>", "\x1b").Replace("<CR>", "\r").Replace("<LF>", "\n");
                    li.SubItems.Add(sMap);
                    lvwKeymap.Items.Add(li);
                    keymapCollection.Add(new KeyMap(map[0], sMap));
                }
            }
        } catch { }
    }

    private void mnuFileSave_Click(object sender, System.EventArgs e) {
        saveFile.FileName = "keymap.kmp";
        if (saveFile.ShowDialog() == DialogResult.OK) {
            try {
                FileStream fs = new FileStream(saveFile.FileName, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(WriteKeymaps());
                sw.Close();
                saved = true;
            }
            catch (Exception ex) {
                ShowError(ex.Message);
            }
        }
    }

    /// <summary>
    /// Each entry's ToString text has its control characters turned back into tags, the reverse of
    /// the replacement in ReadKeymaps, so that every entry stays on one CRLF-terminated line.
    /// </summary>
    private string WriteKeymaps() {
        string s = "PowerTCP Keymap File\r\n";
        for (int i = 0; i < keymapCollection.Count; i++)
            s += keymapCollection[i].ToString().Replace("\x1b", "<ESC>").Replace("\r", "<CR>").Replace("\n", "<LF>") + "\r\n";
        return s;
    }

    /// <summary>
    /// Routes through the OK button, so exiting also offers to save and closes with
    /// DialogResult.OK.
    /// </summary>
    private void mnuFileExit_Click(object sender, System.EventArgs e) {
        cmdOK.PerformClick();
    }

    private void mnuEditClear_Click(object sender, System.EventArgs e) {
        lvwKeymap.Items.Clear();
        keymapCollection.Clear();
    }

    private void mnuEditRemove_Click(object sender, System.EventArgs e) {
        if (lvwKeymap.SelectedItems.Count > 0) {
            // Removing at the list's selected index matches the collection entry because both are
            // appended and cleared together.
            keymapCollection.RemoveAt(lvwKeymap.SelectedIndices[0]);
            lvwKeymap.Items.Remove(lvwKeymap.SelectedItems[0]);
        }
    }

    private void ShowError(string msg) {
        MessageBox.Show(msg, "An IO Error Occurred", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
}
