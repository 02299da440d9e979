/*
 * Runs a code picker dialog whose search settings, titles and result array all live in the static
 * clsCptSelector, with replies arriving as tables in the shared clsSystemVariables.dsDataSet. Load
 * builds the columns and both modifier lists, fills the recently used list, and lists the whole
 * file when it is small. Add copies rows from the search or recent list into lvwSelectedItems,
 * stamping each with the quantity and modifiers shown at that moment. OK writes those rows into
 * clsCptSelector.sSearchItemSelectedArray, records each as recently used, and sets bItemSelected
 * before closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The CPT twin of frmSearch, driven by the static clsCptSelector. Codes are searched as in
    /// frmSearch; each code added takes the quantity and the two modifiers chosen at that moment.
    /// OK returns the codes in clsCptSelector.sSearchItemSelectedArray as
    /// IEN~Code~Narrative~Qty~Mod1IEN~Mod1~Mod2IEN~Mod2.
    /// </summary>
    public partial class cptSelector : Form
    {
        /// <summary>
        /// Either helper can be assigned before the form loads; InitializeClasses creates one only
        /// where none was set.
        /// </summary>
        private clsRPMSData _Rd = null;
        internal clsRPMSData rd { get { return _Rd; } set { _Rd = value; } }
        private clsRPMSUtil _Ru = null;
        public clsRPMSUtil ru { get { return _Ru; } set { _Ru = value; } }

        public cptSelector()
        {
            InitializeComponent();
        }

        private void InitializeClasses()
        {
            if (rd == null) rd = new clsRPMSData();
            if (ru == null) ru = new clsRPMSUtil();
        }

        private void cptSelector_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            // Reset first, so closing the form any way other than OK leaves the flag false.
            clsCptSelector.bItemSelected = false;
            Text = clsCptSelector.sSearchTitle;
            gbSearchItems.Text = clsCptSelector.sSearchTitle;
            foreach (ListView lvw in new ListView[] { lvwSearch, lvwMostRecentlyUsed, lvwSelectedItems })
            {
                // A zero-width first column keeps the IEN hidden as the item text, which Add and
                // OK read through itm.Text.
                lvw.Columns.Add("BMXIEN", 0);
                lvw.Columns.Add(clsCptSelector.sSearchListViewHeader1, clsCptSelector.nSearchListViewHeader1Width);
                lvw.Columns.Add(clsCptSelector.sSearchListViewHeader2, clsCptSelector.nSearchListViewHeader2Width);
            }
            // These five columns give selected rows eight subitems, in the order OK joins them:
            // IEN, two shown values, quantity, then IEN and text for each modifier.
            lvwSelectedItems.Columns.Add("Quantity", 55);
            lvwSelectedItems.Columns.Add("Mod1IEN", 0);
            lvwSelectedItems.Columns.Add("Mod 1", 50);
            lvwSelectedItems.Columns.Add("Mod2IEN", 0);
            lvwSelectedItems.Columns.Add("Mod 2", 50);
            txtQuantity.Text = "1";
            LoadModifiers();
            ru.RetrieveFromMostRecentlyUsedUser(clsSystemVariables.nDUZ, clsCptSelector.nFile, clsCptSelector.sMostRecentlyUsedFlag, clsCptSelector.sSearchDate);
            // FillList reads the table GetMRSUser from the shared data set.
            FillList(lvwMostRecentlyUsed, "GetMRSUser");
            // A file of fewer than 50 entries is listed whole at once, as in frmSearch
            if (ru.CheckNumberOfRecords(clsCptSelector.nFile) < 50)
            {
                LoadSearch("");
            }
            clsSystemVariables.dTimer = DateTime.Now;
        }

        private void cptSelector_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each user action stamps clsSystemVariables.dTimer with the current time.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// Both modifier lists hold the entries of the CPT modifier file (81.3) after a blank one.
        /// </summary>
        private void LoadModifiers()
        {
            string sSearch = "AMHG GET SEARCH RESULTS^81.3||||.01|.02|||";
            try
            {
                rd.CheckTable(sSearch, "CptModifiers", "Generic", true);
                foreach (ComboBox cb in new ComboBox[] { cbModifier1, cbModifier2 })
                {
                    // Each box gets its own copy with a new first row, so the two boxes keep
                    // separate selections and start on an empty choice. With that row chosen,
                    // Convert.ToString turns the null value into an empty string.
                    DataTable dt = clsSystemVariables.dsDataSet.Tables["CptModifiers"].Copy();
                    dt.Rows.InsertAt(dt.NewRow(), 0);
                    cb.DisplayMember = "Value1";
                    cb.ValueMember = "BMXIEN";
                    cb.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sSearch);
            }
        }

        private void LoadSearch(string sText)
        {
            // Eight fields joined by "|" after the call name; with an empty search text the third
            // field is empty.
            string sSearch = "AMHG GET SEARCH RESULTS^" + clsCptSelector.nFile + "|" + clsCptSelector.sIndex + "|" + sText + "|" + clsCptSelector.nField1 + "|" + clsCptSelector.nField2 + "|" + clsCptSelector.sSearchMScreen + "|" + clsCptSelector.sPatientRelated + "|" + clsCptSelector.sSearchDate;
            try
            {
                rd.CheckTable(sSearch, "SearchTable", "Generic", true);
                FillList(lvwSearch, "SearchTable");
            }
            catch (Exception ex)
            {
                ru.GenericError(ex, sSearch);
            }
            // The sort runs after every search, including one that failed.
            if (clsCptSelector.nAutoSortColumn > 0)
            {
                ru.DoColumnClick(lvwSearch, new ColumnClickEventArgs(clsCptSelector.nAutoSortColumn));
            }
        }

        /// <summary>
        /// One row per entry of the reply: BMXIEN, Value1, Value2.
        /// </summary>
        private void FillList(ListView lvw, string sTable)
        {
            lvw.Items.Clear();
            // An absent table makes Tables[sTable] null and the loop throw, which LoadSearch
            // catches and reports.
            foreach (DataRow dr in clsSystemVariables.dsDataSet.Tables[sTable].Rows)
            {
                lvw.Items.Add(new ListViewItem(new string[] { Convert.ToString(dr["BMXIEN"]), Convert.ToString(dr["Value1"]), Convert.ToString(dr["Value2"]) }));
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            LoadSearch(txtSearchString.Text);
        }

        /// <summary>
        /// Adds the codes selected in either list, each once, with the quantity and modifiers shown.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            if (lvwSearch.SelectedItems.Count == 0 && lvwMostRecentlyUsed.SelectedItems.Count == 0)
            {
                MessageBox.Show("You did not select any items", "Nothing", MessageBoxButtons.OK);
                return;
            }
            foreach (ListView lvw in new ListView[] { lvwSearch, lvwMostRecentlyUsed })
            {
                foreach (ListViewItem itm in lvw.SelectedItems)
                {
                    // Rows are keyed by IEN, so a code selected in both lists, or added again with
                    // other modifiers, keeps its first row.
                    if (lvwSelectedItems.Items.ContainsKey(itm.Text)) continue;
                    // The quantity is taken exactly as typed, without checking.
                    ListViewItem itmAdd = new ListViewItem(new string[] { itm.Text, itm.SubItems[1].Text, itm.SubItems[2].Text, txtQuantity.Text,
                        Convert.ToString(cbModifier1.SelectedValue), cbModifier1.Text, Convert.ToString(cbModifier2.SelectedValue), cbModifier2.Text });
                    itmAdd.Name = itm.Text;
                    lvwSelectedItems.Items.Add(itmAdd);
                }
            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem itm in lvwSelectedItems.SelectedItems)
            {
                itm.Remove();
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            // The array is cleared before the empty check, so an OK with nothing selected still
            // leaves it empty.
            Array.Clear(clsCptSelector.sSearchItemSelectedArray, 0, 999);
            if (lvwSelectedItems.Items.Count == 0)
            {
                MessageBox.Show("You have nothing selected", "Nothing", MessageBoxButtons.OK);
                return;
            }
            foreach (ListViewItem itm in lvwSelectedItems.Items)
            {
                // Each row's position is its slot in the array; IEN 12 with quantity 2 and no
                // modifiers gives "12~value1~value2~2~~~~".
                clsCptSelector.sSearchItemSelectedArray[itm.Index] = string.Join("~", itm.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                ru.AddToMostRecentlyUsedUser(clsSystemVariables.nDUZ, clsCptSelector.nFile, itm.Text, itm.SubItems[1].Text, itm.SubItems[2].Text, clsCptSelector.sMostRecentlyUsedFlag);
            }
            // Set only after every row is written, just before the form closes.
            clsCptSelector.bItemSelected = true;
            Close();
        }
    }
}
