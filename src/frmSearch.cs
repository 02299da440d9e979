/*
 * Runs a modal lookup dialog whose settings and results pass through static fields of clsSearch.
 * On load it sizes itself for single or multiple selection. When the server reports fewer than 50
 * records it loads the whole file locally. It also fills a most-recently-selected list for the
 * patient or the user. Searches go to the server through rd.CheckTable and come back as a named
 * table in clsSystemVariables.dsDataSet. Its BMXIEN, Value1 and Value2 columns become three-column
 * list rows whose first column, the IEN, is zero width. OK writes the chosen rows back into
 * clsSearch, records them as recently used through ru, and closes the form.
 */
namespace GalvoZa.BehavioralHealthC
{
    using System.ComponentModel;
    using System.Data;
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public class frmSearch : System.Windows.Forms.Form
    {
        public frmSearch()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // Extra handlers are attached here because the controls they hook only exist once
            // InitializeComponent has run.
            AddEventHandlers();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.GroupBox gbSearchItems;
        private System.Windows.Forms.TextBox txtSearchString;
        private System.Windows.Forms.Label lblSearchString;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdSearch;
        /// <summary>
        /// The three list views are internal, so other code in the assembly can reach their rows
        /// directly.
        /// </summary>
        internal System.Windows.Forms.ListView lvwSearch;
        private System.Windows.Forms.GroupBox gbMostRecentlySelected;
        internal System.Windows.Forms.ListView lvwMostRecentlyUsed;
        private System.Windows.Forms.GroupBox gbSelectedItems;
        internal System.Windows.Forms.ListView lvwSelectedItems;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.ContextMenuStrip ctxMostRecentlySelected;
        private System.Windows.Forms.ToolStripMenuItem ctxiDeleteSelectedItems;
        private System.Windows.Forms.ContextMenuStrip ctxEmpty;

        /// <summary>
        /// Lays out the full two-pane form: search results and recent items on the left, selected
        /// items on the right, with &gt; and &lt; buttons between them. ResizeForm and
        /// CheckRecordCount rearrange this layout at load. Search, the &gt; button and the remove
        /// menu item start disabled, and selection handlers enable them. Enter triggers cmdSearch
        /// through AcceptButton, and Escape triggers Close, whose DialogResult is Cancel.
        /// KeyPreview lets the form's KeyPress handler see keys typed into child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.txtSearchString = new System.Windows.Forms.TextBox();
            this.ctxEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblSearchString = new System.Windows.Forms.Label();
            this.gbSearchItems = new System.Windows.Forms.GroupBox();
            this.lvwSearch = new System.Windows.Forms.ListView();
            this.gbMostRecentlySelected = new System.Windows.Forms.GroupBox();
            this.lvwMostRecentlyUsed = new System.Windows.Forms.ListView();
            this.ctxMostRecentlySelected = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxiDeleteSelectedItems = new System.Windows.Forms.ToolStripMenuItem();
            this.gbSelectedItems = new System.Windows.Forms.GroupBox();
            this.lvwSelectedItems = new System.Windows.Forms.ListView();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.gbSearch.SuspendLayout();
            this.gbSearchItems.SuspendLayout();
            this.gbMostRecentlySelected.SuspendLayout();
            this.ctxMostRecentlySelected.SuspendLayout();
            this.gbSelectedItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssStatus
            // 
            this.ssStatus.Location = new System.Drawing.Point(0, 610);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(759, 22);
            this.ssStatus.TabIndex = 8;
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.cmdSearch);
            this.gbSearch.Controls.Add(this.txtSearchString);
            this.gbSearch.Controls.Add(this.lblSearchString);
            this.gbSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbSearch.Location = new System.Drawing.Point(0, 2);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(759, 59);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Search";
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSearch.Enabled = false;
            this.cmdSearch.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.ZoomHS;
            this.cmdSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSearch.Location = new System.Drawing.Point(260, 24);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(75, 23);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // txtSearchString
            // 
            this.txtSearchString.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchString.ContextMenuStrip = this.ctxEmpty;
            this.txtSearchString.Location = new System.Drawing.Point(89, 26);
            this.txtSearchString.Name = "txtSearchString";
            this.txtSearchString.Size = new System.Drawing.Size(165, 20);
            this.txtSearchString.TabIndex = 0;
            this.txtSearchString.TextChanged += new System.EventHandler(this.txtSearchString_TextChanged);
            // 
            // ctxEmpty
            // 
            this.ctxEmpty.Name = "ctxEmpty";
            this.ctxEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // lblSearchString
            // 
            this.lblSearchString.AutoSize = true;
            this.lblSearchString.Location = new System.Drawing.Point(12, 29);
            this.lblSearchString.Name = "lblSearchString";
            this.lblSearchString.Size = new System.Drawing.Size(71, 13);
            this.lblSearchString.TabIndex = 0;
            this.lblSearchString.Text = "Search String";
            // 
            // gbSearchItems
            // 
            this.gbSearchItems.Controls.Add(this.lvwSearch);
            this.gbSearchItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbSearchItems.Location = new System.Drawing.Point(0, 67);
            this.gbSearchItems.Name = "gbSearchItems";
            this.gbSearchItems.Size = new System.Drawing.Size(355, 310);
            this.gbSearchItems.TabIndex = 1;
            this.gbSearchItems.TabStop = false;
            this.gbSearchItems.Text = "Search Items";
            // 
            // lvwSearch
            // 
            this.lvwSearch.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSearch.FullRowSelect = true;
            this.lvwSearch.GridLines = true;
            this.lvwSearch.Location = new System.Drawing.Point(3, 16);
            this.lvwSearch.MultiSelect = false;
            this.lvwSearch.Name = "lvwSearch";
            this.lvwSearch.Size = new System.Drawing.Size(349, 291);
            this.lvwSearch.TabIndex = 1;
            this.lvwSearch.UseCompatibleStateImageBehavior = false;
            this.lvwSearch.View = System.Windows.Forms.View.Details;
            this.lvwSearch.SelectedIndexChanged += new System.EventHandler(this.lvwSearch_SelectedIndexChanged);
            this.lvwSearch.DoubleClick += new System.EventHandler(this.lvwSearch_DoubleClick);
            this.lvwSearch.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwSearch_ColumnClick);
            // 
            // gbMostRecentlySelected
            // 
            this.gbMostRecentlySelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbMostRecentlySelected.Controls.Add(this.lvwMostRecentlyUsed);
            this.gbMostRecentlySelected.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbMostRecentlySelected.Location = new System.Drawing.Point(0, 383);
            this.gbMostRecentlySelected.Name = "gbMostRecentlySelected";
            this.gbMostRecentlySelected.Size = new System.Drawing.Size(355, 189);
            this.gbMostRecentlySelected.TabIndex = 5;
            this.gbMostRecentlySelected.TabStop = false;
            this.gbMostRecentlySelected.Text = "Most Recently Selected";
            // 
            // lvwMostRecentlyUsed
            // 
            this.lvwMostRecentlyUsed.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwMostRecentlyUsed.ContextMenuStrip = this.ctxMostRecentlySelected;
            this.lvwMostRecentlyUsed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwMostRecentlyUsed.FullRowSelect = true;
            this.lvwMostRecentlyUsed.GridLines = true;
            this.lvwMostRecentlyUsed.Location = new System.Drawing.Point(3, 16);
            this.lvwMostRecentlyUsed.MultiSelect = false;
            this.lvwMostRecentlyUsed.Name = "lvwMostRecentlyUsed";
            this.lvwMostRecentlyUsed.Size = new System.Drawing.Size(349, 170);
            this.lvwMostRecentlyUsed.TabIndex = 1;
            this.lvwMostRecentlyUsed.UseCompatibleStateImageBehavior = false;
            this.lvwMostRecentlyUsed.View = System.Windows.Forms.View.Details;
            this.lvwMostRecentlyUsed.SelectedIndexChanged += new System.EventHandler(this.lvwMostRecentlyUsed_SelectedIndexChanged);
            this.lvwMostRecentlyUsed.DoubleClick += new System.EventHandler(this.lvwMostRecentlyUsed_DoubleClick);
            this.lvwMostRecentlyUsed.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMostRecentlyUsed_ColumnClick);
            // 
            // ctxMostRecentlySelected
            // 
            this.ctxMostRecentlySelected.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxiDeleteSelectedItems});
            this.ctxMostRecentlySelected.Name = "ctxMostRecentlySelected";
            this.ctxMostRecentlySelected.Size = new System.Drawing.Size(192, 26);
            // 
            // ctxiDeleteSelectedItems
            // 
            this.ctxiDeleteSelectedItems.Enabled = false;
            this.ctxiDeleteSelectedItems.Name = "ctxiDeleteSelectedItems";
            this.ctxiDeleteSelectedItems.Size = new System.Drawing.Size(191, 22);
            this.ctxiDeleteSelectedItems.Text = "Remove Selected Item";
            this.ctxiDeleteSelectedItems.Click += new System.EventHandler(this.ctxiDeleteSelectedItems_Click);
            // 
            // gbSelectedItems
            // 
            this.gbSelectedItems.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbSelectedItems.Controls.Add(this.lvwSelectedItems);
            this.gbSelectedItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbSelectedItems.Location = new System.Drawing.Point(402, 67);
            this.gbSelectedItems.Name = "gbSelectedItems";
            this.gbSelectedItems.Size = new System.Drawing.Size(355, 502);
            this.gbSelectedItems.TabIndex = 4;
            this.gbSelectedItems.TabStop = false;
            this.gbSelectedItems.Text = "Selected Items";
            // 
            // lvwSelectedItems
            // 
            this.lvwSelectedItems.AllowDrop = true;
            this.lvwSelectedItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSelectedItems.FullRowSelect = true;
            this.lvwSelectedItems.GridLines = true;
            this.lvwSelectedItems.Location = new System.Drawing.Point(3, 16);
            this.lvwSelectedItems.Name = "lvwSelectedItems";
            this.lvwSelectedItems.Size = new System.Drawing.Size(349, 483);
            this.lvwSelectedItems.TabIndex = 1;
            this.lvwSelectedItems.UseCompatibleStateImageBehavior = false;
            this.lvwSelectedItems.View = System.Windows.Forms.View.Details;
            this.lvwSelectedItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwSelectedItems_DragDrop);
            this.lvwSelectedItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwSelectedItems_ColumnClick);
            this.lvwSelectedItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwSelectedItems_DragEnter);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Enabled = false;
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(361, 214);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(35, 23);
            this.cmdAdd.TabIndex = 2;
            this.cmdAdd.Text = ">";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRemove.Location = new System.Drawing.Point(361, 243);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(35, 23);
            this.cmdRemove.TabIndex = 3;
            this.cmdRemove.Text = "<";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(674, 578);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(593, 578);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // frmSearch
            // 
            this.AcceptButton = this.cmdSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(759, 632);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.gbSelectedItems);
            this.Controls.Add(this.gbMostRecentlySelected);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.gbSearchItems);
            this.Controls.Add(this.gbSearch);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.ssStatus);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.Load += new System.EventHandler(this.frmSearchSingle_Load);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.gbSearchItems.ResumeLayout(false);
            this.gbMostRecentlySelected.ResumeLayout(false);
            this.ctxMostRecentlySelected.ResumeLayout(false);
            this.gbSelectedItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Data and utility helpers. A caller may inject them through rd and ru before showing the
        /// form; otherwise InitializeClasses creates them at load.
        /// </summary>
        private clsRPMSData _Rd = null;
        private clsRPMSUtil _Ru = null;
        /// <summary>
        /// True while the list holds the whole file, so DoSearch matches text locally instead of
        /// asking the server.
        /// </summary>
        private bool _bLoadEntireTable = false;
        /// <summary>
        /// The list view most recently right-clicked, set by DoMouseDownChangeText for the context
        /// menu.
        /// </summary>
        private System.Windows.Forms.ListView _lvw;
        /// <summary>
        /// Re-entrancy guard for DeselectItems, which clears a list whose own selection handler
        /// would otherwise clear the other list back.
        /// </summary>
        private bool _bDeselecting = false;

        private void AddEventHandlers()
		{
            this.txtSearchString.KeyPress += txtSearchString_KeyPress;
            this.lvwMostRecentlyUsed.MouseDown += lvwMostRecentlyUsed_MouseDown;
            this.KeyPress += frmSearch_KeyPress;
            this.MouseDown += frmSearch_MouseDown;

        }

        /// <summary>
        /// Stamps the shared clsSystemVariables.dTimer with the time of the latest mouse or key
        /// activity on the form.
        /// </summary>
        private void frmSearch_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void frmSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so this runs for keys typed into any child control as well, not
            // just the form surface.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void lvwMostRecentlyUsed_MouseDown(object sender, System.Windows.Forms.MouseEventArgs m)
        {
            DoMouseDownChangeText(m, lvwMostRecentlyUsed, ctxiDeleteSelectedItems);
        }

        /// <summary>
        /// On a right-click the clicked list becomes the active one. In either case the menu item's
        /// text is set to singular or plural from the selection count, so the menu reads correctly
        /// when it opens. For example, with two rows selected it reads "Remove Selected Items".
        /// </summary>
        public void DoMouseDownChangeText(System.Windows.Forms.MouseEventArgs m, System.Windows.Forms.ListView l, System.Windows.Forms.ToolStripMenuItem tsm)
        {
            //If right-click, set this list view to the active one for contextmenustrip.
            if (m.Button == System.Windows.Forms.MouseButtons.Right)
            {
                lvw = l;
            }

            if (l.SelectedItems.Count > 1)
            {
                tsm.Text = "Remove Selected Items";
            }
            else
            {
                tsm.Text = "Remove Selected Item";
            }
        }

        /// <summary>
        /// Rejects '^', '*', '~' and '|' as they are typed. '^' and '|' delimit the request string
        /// LoadSearch sends, and '~' and '|' separate fields in the selection strings DoOk builds.
        /// </summary>
        private void txtSearchString_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //e.Handled = false to accept the keystroke
            //e.Handled = true to reject the keystroke

            //Skip over characters to create IEN search
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }

            //Skip over characters to create Inverted Index search
            if (e.KeyChar == '*')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '~')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '|')
            {
                e.Handled = true;
            }

        }

        internal clsRPMSData rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }

        public clsRPMSUtil ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }

        /// <summary>
        /// Creates a helper only when none was injected through the properties. It must run before
        /// CheckRecordCount and GetMostRecentlyUsed, which both call ru.
        /// </summary>
        private void InitializeClasses()
        {
            if (rd == null)
            {
                rd = new clsRPMSData();
            }

            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }
        }

        /// <summary>
        /// The order matters. Helpers are created first. ClearListView empties the columns before
        /// any load, because LoadSearch adds columns only to an empty list. A small file may be
        /// loaded, and may even be auto-accepted, inside CheckRecordCount. Recent items come next,
        /// and an auto-search runs last so it can replace the results.
        /// </summary>
        private void frmSearchSingle_Load(object sender, System.EventArgs e)
        {
            //setup classes
            InitializeClasses();

            // Reset first, so a dialog closed without OK reports nothing selected.
            clsSearch.bItemSelected = false;

            ResizeForm(clsSearch.bSingle);
            LoadTitle(clsSearch.sSearchTitle);
            LoadGroupBoxHeaders(clsSearch.sSearchTitle);

            //Clear out Global storage values
            ClearListView();

            ////Do record count check
            CheckRecordCount();

            GetMostRecentlyUsed(clsSearch.sMostRecentlyUsedFlag);

            // Multi-select is switched on only after the initial loads, so a load during
            // CheckRecordCount still runs with the designer's single-select lists.
            if (! clsSearch.bSingle)
            {
                lvwSearch.MultiSelect = true;
                lvwMostRecentlyUsed.MultiSelect = true;
            }

            //If clsSearch.sAutoSearchText is populated, set the txtSearchString
            //to that text and run a search.  The user can change it later.
            if (!String.IsNullOrEmpty(clsSearch.sAutoSearchText))
            {
                txtSearchString.Text = clsSearch.sAutoSearchText;
                DoSearch();
            }

            // With auto-filtering on, the recent list is disabled, since its rows do not pass
            // through LoadSearch's Value1 filter.
            if (clsSearch.bAutoFilter)
            {
                gbMostRecentlySelected.Enabled = false;
            }

            //Set focus
            txtSearchString.Select();

            // Focus goes back to the search box even if GetMostRecentlyUsed moved it to the recent
            // list.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// In single-select mode the right-hand pane and the arrow buttons are hidden. The form
        /// shrinks to 366 pixels wide, which fits only the left column.
        /// </summary>
        private void ResizeForm(bool bS)
        {
            if (bS)
            {
                this.gbSelectedItems.Visible = false;
                this.cmdAdd.Visible = false;
                this.cmdRemove.Visible = false;

                this.Size = new System.Drawing.Size(366, 666);
                this.cmdSearch.Location = new System.Drawing.Point(270, 26);
            }
        }

        private void LoadTitle(string sSt)
        {
            this.Text = sSt;
        }

        private void LoadGroupBoxHeaders(string sSt)
        {
            this.gbSearch.Text = sSt;
            this.gbSearchItems.Text = sSt;
        }

        /// <summary>
        /// Clears the single-selection globals along with the columns and rows of the results and
        /// selected lists. The recent list is left alone, since GetMostRecentlyUsed fills it
        /// afterwards.
        /// </summary>
        private void ClearListView()
        {
            clsSearch.sSearchItemSelectedIEN = "";
            clsSearch.sSearchItemSelectedText = "";
            clsSearch.sSearchItemSelectedString = "";
            this.lvwSearch.Columns.Clear();
            this.lvwSearch.Items.Clear();

            this.lvwSelectedItems.Columns.Clear();
            this.lvwSelectedItems.Items.Clear();
        }

        /// <summary>
        /// Asks the server how many records file clsSearch.nFile holds. Below 50, for example 49,
        /// the search box and recent pane are hidden and the two lists are stretched to full
        /// height. The whole file is then loaded at once using the current search text, which is
        /// still empty at load. At 50 or more the layout is kept and the user must search.
        /// </summary>
        private void CheckRecordCount()
        {
            clsSystemVariables sv = new clsSystemVariables();
            string sS = "";

            clsSearch.nNumberOfRecords = 0;
            sS = txtSearchString.Text;
            double nF = clsSearch.nFile;

            clsSearch.nNumberOfRecords = ru.CheckNumberOfRecords(nF);

            if (clsSearch.nNumberOfRecords < 50)
            {
                this.gbMostRecentlySelected.Visible = false;
                this.gbSearch.Visible = false;
                this.gbSearchItems.Location = new System.Drawing.Point(0, 0);
                this.gbSelectedItems.Location = new System.Drawing.Point(404, 0);
                this.gbSearchItems.Size = new System.Drawing.Size(355, 570);
                this.gbSelectedItems.Size = new System.Drawing.Size(355, 570);

                bLoadEntireTable = true;
                LoadSearch(clsSearch.nFile, clsSearch.sIndex, sS, clsSearch.nField1, clsSearch.nField2, clsSearch.sSearchMScreen, clsSearch.sPatientRelated, clsSearch.sSearchDate);
            }
        }

        /// <summary>
        /// Sorting on a column click is handled by ru.DoColumnClick for each list. LoadSearch also
        /// uses it for the automatic sort.
        /// </summary>
        private void lvwSearch_ColumnClick(System.Object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            ru.DoColumnClick(this.lvwSearch, e);
        }

        private void lvwMostRecentlyUsed_ColumnClick(System.Object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            ru.DoColumnClick(this.lvwMostRecentlyUsed, e);
        }

        private void lvwSelectedItems_ColumnClick(System.Object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            ru.DoColumnClick(this.lvwSelectedItems, e);
        }

        /// <summary>
        /// The flag picks whose history to load: "P" asks ru to fill table GetMRSPt for patient
        /// nEntry, and "U" asks it to fill GetMRSUser for the signed-in user nDUZ. Rows become list
        /// items with a zero-width IEN column. Columns are added only when at least one row came
        /// back, and lvwSelectedItems also gets columns if it has none, so recent rows can be moved
        /// there.
        /// </summary>
        private void GetMostRecentlyUsed(string sMRF)
        {
            string sGlobal = "";
            string sIEN = "";
            string sValue1 = "";
            string sValue2 = "";

            if (sMRF == "P")
            {
                ru.RetrieveFromMostRecentlyUsedPatient(clsSearch.nEntry, clsSearch.nFile, clsSearch.sMostRecentlyUsedFlag, clsSearch.sSearchDate);
                sGlobal = "GetMRSPt";
            }
            if (sMRF == "U")
            {
                ru.RetrieveFromMostRecentlyUsedUser(clsSystemVariables.nDUZ, clsSearch.nFile, clsSearch.sMostRecentlyUsedFlag, clsSearch.sSearchDate);
                sGlobal = "GetMRSUser";
            }

            DataTable dt = clsSystemVariables.dsDataSet.Tables[sGlobal];
            if (dt.Rows.Count == 0)
            {
            }
            else
            {
                // The column values are read by name, so the table's column order does not matter.
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sIEN = Convert.ToString(dr[dc]);
                        }
                        if (dc.ColumnName == "Value1")
                        {
                            sValue1 = Convert.ToString(dr[dc]);
                        }
                        if (dc.ColumnName == "Value2")
                        {
                            sValue2 = Convert.ToString(dr[dc]);
                        }
                    }
                    ListViewItem itm = new ListViewItem(sIEN);
                    itm.SubItems.Add(sValue1);
                    itm.SubItems.Add(sValue2);
                    lvwMostRecentlyUsed.Items.Add(itm);
                }
                lvwMostRecentlyUsed.Columns.Add("BMXIEN", 0);
                lvwMostRecentlyUsed.Columns.Add(clsSearch.sSearchListViewHeader1, clsSearch.nSearchListViewHeader1Width);
                lvwMostRecentlyUsed.Columns.Add(clsSearch.sSearchListViewHeader2, clsSearch.nSearchListViewHeader2Width);

                lvwMostRecentlyUsed.Focus();

                //Add necessary columns to lvwSelectedItems
                if (lvwSelectedItems.Columns.Count == 0)
                {
                    lvwSelectedItems.Columns.Add("BMXIEN", 0);
                    lvwSelectedItems.Columns.Add(clsSearch.sSearchListViewHeader1, clsSearch.nSearchListViewHeader1Width);
                    lvwSelectedItems.Columns.Add(clsSearch.sSearchListViewHeader2, clsSearch.nSearchListViewHeader2Width);
                }
            }
        }

        private void LoadSearch(double nF, string sI, string sS, double nF1, double nF2, string sScreen, string sPatRel, string sDate)
        {
            // Builds the server request as a name, '^', then pipe-separated arguments. For
            // example, file 200, index "B", text "SMI", fields 0.01 and 1, empty screen, "N" and
            // empty date give "AMHG GET SEARCH RESULTS^200|B|SMI|0.01|1||N|". The doubles are
            // formatted with the current culture.
            string sSearch = "AMHG GET SEARCH RESULTS^" + nF + "|" + sI + "|" + sS + "|" + nF1 + "|" + nF2 + "|" + sScreen + "|" + sPatRel + "|" + sDate;
            string sGlobal = "SearchTable";
            string sTable = "Generic";
            string sIEN = "";
            string sValue1 = "";
            string sValue2 = "";

            try
            {
                // The data layer is expected to place the result in clsSystemVariables.dsDataSet
                // under the name "SearchTable", which is read right after.
                rd.CheckTable(sSearch, sGlobal, sTable, true);

                // sIEN, sValue1 and sValue2 are declared outside the row loop, so a row lacking
                // one of the columns keeps the previous row's value for it.
                DataTable dt = clsSystemVariables.dsDataSet.Tables[sGlobal];
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "BMXIEN")
                        {
                            sIEN = Convert.ToString(dr[dc]);
                        }
                        if (dc.ColumnName == "Value1")
                        {
                            sValue1 = Convert.ToString(dr[dc]);
                        }
                        if (dc.ColumnName == "Value2")
                        {
                            sValue2 = Convert.ToString(dr[dc]);
                        }
                    }

                    //Filter
                    if (clsSearch.bAutoFilter)
                    {
                        // Auto-filter keeps only rows whose Value1 is numerically below
                        // clsSearch.nAutoFilterLessThan. With a limit of 20, "12" is kept and "25"
                        // is dropped. A non-numeric Value1 throws, which ends the load and goes to
                        // ru.GenericError.
                        if (Convert.ToDouble(sValue1) < clsSearch.nAutoFilterLessThan)
                        {
                            ListViewItem itm = new ListViewItem(sIEN);
                            itm.SubItems.Add(sValue1);
                            itm.SubItems.Add(sValue2);
                            lvwSearch.Items.Add(itm);
                        }
                    }

                    if (! clsSearch.bAutoFilter)
                    {
                        ListViewItem itm = new ListViewItem(sIEN);
                        itm.SubItems.Add(sValue1);
                        itm.SubItems.Add(sValue2);
                        lvwSearch.Items.Add(itm);
                    }
                }

                // Columns are created once per empty list, with the IEN column at zero width.
                // Repeated searches reuse them.
                if (lvwSearch.Columns.Count == 0)
                {
                    lvwSearch.Columns.Add("BMXIEN", 0);
                    lvwSearch.Columns.Add(clsSearch.sSearchListViewHeader1, clsSearch.nSearchListViewHeader1Width);
                    lvwSearch.Columns.Add(clsSearch.sSearchListViewHeader2, clsSearch.nSearchListViewHeader2Width);
                }

                //Add necessary columns to lvwSelectedItems
                if (lvwSelectedItems.Columns.Count == 0)
                {
                    lvwSelectedItems.Columns.Add("BMXIEN", 0);
                    lvwSelectedItems.Columns.Add(clsSearch.sSearchListViewHeader1, clsSearch.nSearchListViewHeader1Width);
                    lvwSelectedItems.Columns.Add(clsSearch.sSearchListViewHeader2, clsSearch.nSearchListViewHeader2Width);
                }

                //If the datatable only has one record, then select it and execute cmdOK_Click.
                if (dt.Rows.Count == 1 && lvwSearch.Items.Count == 1)
                {
                    this.lvwSearch.Items[0].Selected = true;
                    if (clsSearch.bSingle)
                    {
                        DoOk();
                    }
                    if (!clsSearch.bSingle)
                    {
                        DoAdd();
                    }
                }
                // Cleared only after a successful load; an exception skips it and leaves the flag
                // as it was.
                bLoadEntireTable = false;
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sSearch);
            }

            //If the nAutoSortColumn > 0, sort it.
            if (clsSearch.nAutoSortColumn > 0)
            {
                System.Windows.Forms.ColumnClickEventArgs e;
                e = new System.Windows.Forms.ColumnClickEventArgs(clsSearch.nAutoSortColumn);
                ru.DoColumnClick(this.lvwSearch, e);
            }
        }

        private void cmdSearch_Click(object sender, System.EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// Chooses one of three routes. If the whole table is already loaded, the text is matched
        /// against the local list. A leading "?" offers to load every record. Anything else runs a
        /// server search on the configured index.
        /// </summary>
        private void DoSearch()
        {
            //Clear the listview items to start with
            lvwSearch.Items.Clear();

            //Put focus on the lvwSearch
            lvwSearch.Focus();
            // Pasted text skips the key-press filter, so its '^', '*', '~' and '|' are dropped here.
            string sSearch = txtSearchString.Text.Replace("^", "").Replace("*", "").Replace("~", "").Replace("|", "");

            //Check for commas followed by spaces and remove the space
            sSearch = CheckForCommaSpace(sSearch);

            //If user does a search, check bLoadEntireTable and match search string instead of calling LoadSearch
            if (bLoadEntireTable)
            {
                if (sSearch == "")
                {
                    MessageBox.Show("You have nothing in your Search String", "Nothing", MessageBoxButtons.OK);
                }
                else
                {
                    // Only the local list is searched here, with FindItemWithText; no server call
                    // is made.
                    lvwSearch.FindItemWithText(sSearch);
                }
            }
            else
            {
                // A "?" prefix asks before loading all nNumberOfRecords rows. No returns without
                // touching the list state. Yes loads with an empty index and an empty search
                // string, and sets bLoadEntireTable.
                if (sSearch.Substring(0,1) == "?")
                {
                    System.Windows.Forms.DialogResult dr = MessageBox.Show("Do you want me to load all " + clsSearch.nNumberOfRecords + " records", "Load All " + clsSearch.nNumberOfRecords + " Records?", MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    sSearch = "";
                    bLoadEntireTable = true;
                    LoadSearch(clsSearch.nFile, "", sSearch, clsSearch.nField1, clsSearch.nField2, clsSearch.sSearchMScreen, clsSearch.sPatientRelated, clsSearch.sSearchDate);
                }
                else
                {
                    if (String.IsNullOrEmpty(sSearch))
                    {
                        LoadSearch(clsSearch.nFile, clsSearch.sIndex, sSearch, clsSearch.nField1, clsSearch.nField2, clsSearch.sSearchMScreen, clsSearch.sPatientRelated, clsSearch.sSearchDate);
                    }
                    else
                    {
                        LoadSearch(clsSearch.nFile, clsSearch.sIndex, sSearch, clsSearch.nField1, clsSearch.nField2, clsSearch.sSearchMScreen, clsSearch.sPatientRelated, clsSearch.sSearchDate);
                    }
                }
            }
        }

        private void cmdClear_Click(object sender, System.EventArgs e)
        {
            //Clear the search string field and the list view items, then put focus on
            //the search string field
            this.txtSearchString.Text = "";
            lvwSearch.Items.Clear();
            this.txtSearchString.Focus();
        }

        /// <summary>
        /// Selecting a search row clears any recent-list selection, so DoOk and DoAdd see a
        /// selection in only one list at a time.
        /// </summary>
        private void lvwSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Enable cmdOK if single select.  Multi-Select OK is handled in cmdAdd_Click
            if (clsSearch.bSingle)
            {
                cmdOK.Enabled = true;
            }

            //Make sure most recently used is deselected
            DeselectItems(lvwMostRecentlyUsed);

            this.cmdAdd.Enabled = true;
        }

        /// <summary>
        /// Setting Selected to false raises the cleared list's SelectedIndexChanged, whose handler
        /// calls DeselectItems on the list the user just clicked. The guard makes that nested call
        /// return at once, so the new selection survives. The finally block resets the guard even
        /// if deselection throws.
        /// </summary>
        private void DeselectItems(System.Windows.Forms.ListView lvw)
        {
            //Deselect items
            if (_bDeselecting)
            {
                return;
            }
            _bDeselecting = true;
            try
            {
                if (lvw.SelectedItems.Count > 0)
                {
                    foreach (System.Windows.Forms.ListViewItem itm1 in lvw.Items)
                    {
                        itm1.Selected = false;
                    }
                }
            }
            finally
            {
                _bDeselecting = false;
            }
        }

        public bool bLoadEntireTable
        {
            get { return _bLoadEntireTable; }
            set { _bLoadEntireTable = value; }
        }

        public System.Windows.Forms.ListView lvw
        {
            get { return _lvw; }
            set { _lvw = value; }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            DoOk();
        }

        /// <summary>
        /// DialogResult is set to OK up front and set back to None when nothing is chosen, which
        /// keeps a modal dialog open. Single mode takes the selected search row before a selected
        /// recent row. In both modes the selection string is "IEN~Text|Text2". Every chosen row is
        /// recorded in the user's recent list, and also in the patient's list when the flag is "P".
        /// </summary>
        private void DoOk()
        {
            //If single
                //If lvwSearch selected items count > 0, set global values
                //If lvwMostRecentlyUsed selected items count > 0, set global values
            //Else
                //If lvwSelectedItems count > 0, set global values
                //Else Msgbox nothing selected

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            
            string sID = "";
            string sTx = "";
            string sTx2 = "";
            clsSearch.sSearchItemSelectedString = "";
            clsSearch.bItemSelected = false;

            if (clsSearch.bSingle)
            {
                //lvwSearch first
                if (lvwSearch.SelectedItems.Count > 0)
                {
                    sID = lvwSearch.SelectedItems[0].Text;
                    sTx = lvwSearch.SelectedItems[0].SubItems[1].Text;
                    sTx2 = lvwSearch.SelectedItems[0].SubItems[2].Text;

                    //Set global values
                    clsSearch.sSearchItemSelectedIEN = sID;
                    clsSearch.sSearchItemSelectedText = sTx;
                    clsSearch.sSearchItemSelectedText2 = sTx2;
                    //Default delimeter because of possible embedded ~'s
                    clsSearch.sSearchItemSelectedString = sID + "~" + sTx + "|" + sTx2;
                    clsSearch.bItemSelected = true;
                    if (clsSearch.sMostRecentlyUsedFlag == "P")
                    {
                        ru.AddToMostRecentlyUsedPatient(clsSearch.nEntry, clsSearch.nFile, sID, sTx, sTx2, clsSearch.sMostRecentlyUsedFlag);
                    }
                    ru.AddToMostRecentlyUsedUser(clsSystemVariables.nDUZ, clsSearch.nFile, sID, sTx, sTx2, clsSearch.sMostRecentlyUsedFlag);

                    this.Close();
                }
                else if (lvwMostRecentlyUsed.SelectedItems.Count > 0)
                {
                    //lvwMostRecentlyUsed second
                    sID = lvwMostRecentlyUsed.SelectedItems[0].Text;
                    sTx = lvwMostRecentlyUsed.SelectedItems[0].SubItems[1].Text;
                    sTx2 = lvwMostRecentlyUsed.SelectedItems[0].SubItems[2].Text;

                    //Set global values
                    clsSearch.sSearchItemSelectedIEN = sID;
                    clsSearch.sSearchItemSelectedText = sTx;
                    clsSearch.sSearchItemSelectedText2 = sTx2;
                    //Default delimeter because of possible embedded ~'s
                    clsSearch.sSearchItemSelectedString = sID + "~" + sTx + "|" + sTx2;
                    clsSearch.bItemSelected = true;
                    if (clsSearch.sMostRecentlyUsedFlag == "P")
                    {
                        ru.AddToMostRecentlyUsedPatient(clsSearch.nEntry, clsSearch.nFile, sID, sTx, sTx2, clsSearch.sMostRecentlyUsedFlag);
                    }
                    ru.AddToMostRecentlyUsedUser(clsSystemVariables.nDUZ, clsSearch.nFile, sID, sTx, sTx2, clsSearch.sMostRecentlyUsedFlag);

                    this.Close();
                }
                else
                {
                    //Msgbox nothing selected
                    System.Windows.Forms.MessageBox.Show("You have nothing selected", "Nothing", MessageBoxButtons.OK);
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                }
            } 

            if (! clsSearch.bSingle)
            {
                // Clears the first 999 slots, so sSearchItemSelectedArray must hold at least 999
                // elements.
                Array.Clear(clsSearch.sSearchItemSelectedArray, 0, 999);

                //lvwSelectedItems
                if (lvwSelectedItems.Items.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("You have nothing selected", "Nothing", MessageBoxButtons.OK);
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                }
                else
                {
                    foreach (System.Windows.Forms.ListViewItem itm1 in lvwSelectedItems.Items)
                    {
                        sID = itm1.Text;
                        sTx = itm1.SubItems[1].Text;
                        sTx2 = itm1.SubItems[2].Text;

                        //Set global values
                        clsSearch.sSearchItemSelectedString = clsSearch.sSearchItemSelectedString + sID + "~" + sTx + "|" + sTx2;
                        clsSearch.sSearchItemSelectedArray[itm1.Index] = sID + "~" + sTx + "~" + sTx2;
                        if (clsSearch.sMostRecentlyUsedFlag == "P")
                        {
                            ru.AddToMostRecentlyUsedPatient(clsSearch.nEntry, clsSearch.nFile, sID, sTx, sTx2, clsSearch.sMostRecentlyUsedFlag);
                        }
                        ru.AddToMostRecentlyUsedUser(clsSystemVariables.nDUZ, clsSearch.nFile, sID, sTx, sTx2, clsSearch.sMostRecentlyUsedFlag);
                    }
                    clsSearch.bItemSelected = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// This mirrors the search-list handler, but it also enables the context menu's remove
        /// item, since only recent rows can be deleted that way.
        /// </summary>
        private void lvwMostRecentlyUsed_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Enable cmdOK if single select.  Multi-Select OK is handled in cmdAdd_Click
            if (clsSearch.bSingle)
            {
                cmdOK.Enabled = true;
            }

            //Make sure lvwSearch is deselected
            DeselectItems(lvwSearch);
            this.cmdAdd.Enabled = true;
            this.ctxiDeleteSelectedItems.Enabled = true;
        }

        private void lvwMostRecentlyUsed_DoubleClick(object sender, EventArgs e)
        {
            if (! clsSearch.bSingle)
            {
                DoAdd();
            }
            else
            {
                //Go to cmdOK_Click
                DoOk();
            }
        }

        /// <summary>
        /// Each selected recent row is removed from the list and from the stored history. The
        /// history is the patient's when the flag is "P" and the user's when it is "U".
        /// </summary>
        private void ctxiDeleteSelectedItems_Click(object sender, EventArgs e)
        {
            string sIEN;
            foreach (ListViewItem itm1 in lvwMostRecentlyUsed.SelectedItems)
            {
                sIEN = itm1.Text;
                itm1.Remove();
                if (clsSearch.sMostRecentlyUsedFlag == "P")
                {
                    ru.RemoveFromMostRecentlyUsedPatient(clsSearch.nEntry, clsSearch.nFile, sIEN);
                }
                if (clsSearch.sMostRecentlyUsedFlag == "U")
                {
                    ru.RemoveFromMostRecentlyUsedUser(clsSystemVariables.nDUZ, clsSearch.nFile, sIEN);
                }
            }
        }

        /// <summary>
        /// Only rows marked selected are removed. The message covers an empty list, not an
        /// unselected one.
        /// </summary>
        private void cmdRemove_Click(object sender, EventArgs e)
        {
            if (lvwSelectedItems.Items.Count == 0)
            {
                MessageBox.Show("You did not select any items to remove", "Nothing", MessageBoxButtons.OK);
                return;
            }
            else
            {
                foreach (ListViewItem itm in lvwSelectedItems.Items)
                {
                    if (itm.Selected)
                    {
                        itm.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// The drop target accepts only file-drop data and refuses any other drag.
        /// </summary>
        private void lvwSelectedItems_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Each dropped path becomes a row holding text only, with no Text or Text2 sub-items.
        /// </summary>
        private void lvwSelectedItems_DragDrop(object sender, DragEventArgs e)
        {
            //If the data really are files/folders they will be saved inside a string array in vFileNames
            string[] vFileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            //Note that filenames[] consists of full path name, like C:\Documents or C:\Images\a.gif. If directly needed, 
            //use it, or loop below for each separate files/folders.
            for (int i = 0; i < vFileNames.Length; i++)
                lvwSelectedItems.Items.Add(vFileNames[i]);
        }

        /// <summary>
        /// A double-click acts like the button for the current mode: &gt; in multi-select mode, OK
        /// in single-select mode.
        /// </summary>
        private void lvwSearch_DoubleClick(object sender, EventArgs e)
        {
            if (!clsSearch.bSingle)
            {
                DoAdd();
            }
            else
            {
                //Go to cmdOK_Click
                DoOk();
            }
        }

        /// <summary>
        /// Enter and the Search button do nothing while the box is empty, because cmdSearch is the
        /// AcceptButton and is disabled here.
        /// </summary>
        private void txtSearchString_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchString.Text == "")
            {
                cmdSearch.Enabled = false;
            }
            else
            {
                cmdSearch.Enabled = true;
            }
        }

        //Event for Closing
        private void frmSearch_FormClosing(object sender, EventArgs e)
        {
            //Reset the nAutoSortColumn to zero (0)
            clsSearch.nAutoSortColumn = 0;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            DoAdd();
        }

        /// <summary>
        /// Copies the selected rows of the search list, then those of the recent list, into
        /// lvwSelectedItems. Any IEN already present is skipped. Nothing happens, apart from a
        /// message, when neither list has a selection. More than 50 selected search rows are
        /// refused outright. For example, adding IEN 7 twice leaves one row.
        /// </summary>
        private void DoAdd()
        {
            bool bExists = false;

            //Add selected items in lvwSearch to lvwSelectedItems
            string sD = "";
            string sT = "";
            string sT2 = "";

            //Make sure something is selected
            if (lvwSearch.SelectedItems.Count == 0)
            {
                if (lvwMostRecentlyUsed.SelectedItems.Count == 0)
                {
                    MessageBox.Show("You did not select any items", "Nothing", MessageBoxButtons.OK);
                    return;
                }
            }

            //Check for a maximum of 50
            if (lvwSearch.SelectedItems.Count > 50)
            {
                MessageBox.Show("Item selection is limited to 50 items", "Maximum reached", MessageBoxButtons.OK);
                return;
            }
            else
            {
                //LvwSearch first
                if (lvwSearch.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem itm1 in lvwSearch.SelectedItems)
                    {
                        sD = itm1.Text;
                        sT = itm1.SubItems[1].Text;
                        sT2 = itm1.SubItems[2].Text;
                        bExists = CheckExists(sD);

                        if (!bExists)
                        {
                            ListViewItem itmAdd = new ListViewItem(sD);
                            itmAdd.SubItems.Add(sT);
                            itmAdd.SubItems.Add(sT2);
                            lvwSelectedItems.Items.Add(itmAdd);
                        }
                    }
                }

                if (lvwMostRecentlyUsed.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem itm1 in lvwMostRecentlyUsed.SelectedItems)
                    {
                        sD = itm1.Text;
                        sT = itm1.SubItems[1].Text;
                        sT2 = itm1.SubItems[2].Text;
                        bExists = CheckExists(sD);

                        if (!bExists)
                        {
                            ListViewItem itmAdd = new ListViewItem(sD);
                            itmAdd.SubItems.Add(sT);
                            itmAdd.SubItems.Add(sT2);
                            lvwSelectedItems.Items.Add(itmAdd);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A linear scan comparing each row's first column, the IEN, to sB.
        /// </summary>
        private bool CheckExists(string sB)
        {
            foreach (ListViewItem itm1 in lvwSelectedItems.Items)
            {
                if (itm1.Text == sB)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes one space after the first comma. With Piece splitting on commas, "SMITH, JOHN"
        /// becomes "SMITH,JOHN". When there is no comma, or no space after it, the string comes
        /// back as it was.
        /// </summary>
        private string CheckForCommaSpace(string search)
        {
            string n1 = GalvoZa.BMXNet.M.Piece(search, ",", 1);
            string n2 = GalvoZa.BMXNet.M.Piece(search, ",", 2);
            int i = n2.Length;
            if (i > 0)
            {
                if (n2.Substring(0, 1) == " ")
                {
                    n2 = n2.Substring(1, i - 1);
                    search = n1 + "," + n2;
                }
            }
            return search;
        }
    }
}
