/*
 * Collects WinForms helpers and server-call wrappers for the forms of this namespace. Each call
 * wrapper builds a text command shaped name^param|param and passes it, with a table name, to a new
 * clsRPMSData through CheckTable. Where a result is needed, it then reads the table of that name
 * back from the shared clsSystemVariables.dsDataSet. Exceptions are shown through GenericError
 * rather than rethrown. The other methods handle clipboard, context menus, list sorting, fonts,
 * dialogs, text cleanup, and conversion between slash dates and a compact date and time form whose
 * year is an offset from 1700.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using GalvoZa.BMXNet;
using System.IO;
using System.Globalization;
namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// One instance can serve a form's handlers, because DoMouseDown, DoMouseDownLvw and
    /// DoColumnClick store the control or sorter they last handled in the properties below; the
    /// other methods keep no state between calls.
    /// </summary>
    public class clsRPMSUtil
    {
        /// <summary>
        /// Set by DoColumnClick to the sorter attached to the list that was clicked, so it always
        /// reflects the most recently sorted list.
        /// </summary>
        private clsListViewColumnSorter _lvwColumnSorter;
        /// <summary>
        /// Set by DoMouseDown on every mouse press, whatever the button.
        /// </summary>
        private System.Windows.Forms.RichTextBox _rtb;
        /// <summary>
        /// Set by DoMouseDownLvw only on a right-button press, so a left click on another list
        /// leaves it pointing at the earlier one.
        /// </summary>
        private System.Windows.Forms.ListView _lvw;

        public clsListViewColumnSorter lvwColumnSorter
        {
            get { return _lvwColumnSorter; }
            set { _lvwColumnSorter = value; }
        }

        public RichTextBox rtb
        {
            get { return _rtb; }
            set { _rtb = value; }
        }

        public ListView lvw
        {
            get { return _lvw; }
            set { _lvw = value; }
        }
    

        /// <summary>
        /// Shows the inner exception's message when there is one, else the outer one, with the call text that failed.
        /// </summary>
        public void GenericError(Exception ex, string sRpcCall)
        {
            String sMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            MessageBox.Show("Error Processing Command: " + sRpcCall + " Error: " +  sMessage, "Error", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Does nothing when sNs is exactly empty; a null sNs passes this test. Otherwise sNs is
        /// appended straight onto sRPC with no separator, and the results are stored under the
        /// table name sTb.
        /// </summary>
        public void GetKeys(string sRPC, string sNs, string sTb, string sOp )
        {
            if (sNs == "")
            {
                return;
            }
            else
            {
                clsRPMSData objRPMS = new clsRPMSData();
                try
                {
                    objRPMS.CheckTable(sRPC + sNs, sTb, sOp, true);
                }
                catch (Exception ex)
                {
                    // Only sRPC is shown as the failing call, not the joined command text.
                    GenericError(ex, sRPC);
                } 
                  
            }
        }                             

        public void MissingKeyMessage(string sK)
        {
            MessageBox.Show("You do not hold the Security Key for this Option, Key: " + sK, "Key Required", MessageBoxButtons.OK);
        }

        public void IncrementProgressBar(ToolStripProgressBar tpb, int i)
        {
            tpb.Increment(i);
        }

        public void UpdateStatusLabel(ToolStripStatusLabel tss, String sValue)
        {
           
            tss.Text = sValue;
            
        }

        /// <summary>
        /// Stores r in rtb and focuses it for any button. The two menu items change only on a right
        /// click: both are enabled when text is selected and both disabled otherwise. Left and
        /// middle clicks leave their state as it was.
        /// </summary>
        public void DoMouseDown(MouseEventArgs m, RichTextBox r, ToolStripMenuItem tsma, ToolStripMenuItem tsmb)
        {

            rtb = r;
                r.Select();

            // Verify that the right mouse button was pressed.
                if (m.Button == System.Windows.Forms.MouseButtons.Right)
                {
                        if (!string.IsNullOrEmpty( r.SelectedText))
                        { 
                                tsma.Enabled = true;
                                tsmb.Enabled = true;
                        }
                    else
                        {
                                tsma.Enabled = false;
                                tsmb.Enabled = false;
                        }
                }

        }

        public void DoCut(RichTextBox r)
        {
            r.Cut();
        }

        public void DoCopy(RichTextBox r)
        {
            // Sets the clipboard straight from the selection, so an empty selection puts an empty
            // string there; unlike DoCut, the text stays in the box.
            Clipboard.SetData(DataFormats.Text, (Object)r.SelectedText);
        }

        public void DoCopyLvw(string s)
        {
            Clipboard.SetData(DataFormats.Text, (Object)s);
        }



        /// <summary>
        /// In a read-only box the paste is refused by emptying the clipboard. Otherwise the
        /// selection, or the caret position when nothing is selected, is replaced with the
        /// clipboard text. Nothing happens when the clipboard holds no plain text.
        /// </summary>
        public void DoPaste(RichTextBox r)
        {
            if (r.ReadOnly)
            {
                Clipboard.Clear();
            }

            else if (Clipboard.ContainsText(TextDataFormat.Text))
                r.SelectedText = Convert.ToString(Clipboard.GetData(DataFormats.Text));

        }


        /// <summary>
        /// nValue is a year offset from the present moment, time of day included: -1 sets one year
        /// ago and 0 sets now.
        /// </summary>
        public void ResetDates(DateTimePicker dtp, Int32 nValue)
        {
            dtp.Value = System.DateTime.Now.AddYears(nValue);
        }


        /// <summary>
        /// Fills cb from the "SetOfCodes" column of the returned table; with sFl "5" and sFld "2"
        /// the command sent is "AMHG GET SET OF CODES^5|2".
        /// </summary>
        public void GetSetOfCodes(ComboBox cb, string sFl, string sFld)
        {
            // Records the current time in the shared clsSystemVariables.dTimer before the server
            // call.
            clsSystemVariables.dTimer = System.DateTime.Now;
            clsRPMSData objRPMS = new clsRPMSData();
            cb.Items.Clear();
            // The blank first entry is added before the call, so it is present even when the call
            // fails and the list is otherwise left empty.
            cb.Items.Add("");

            string sRPC = "AMHG GET SET OF CODES^" + sFl + "|" + sFld;
            string sOp = "Generic";
            string sTb = "SetOfCodes";

            try
            {
                objRPMS.CheckTable(sRPC, sTb, sOp, true);
                System.Data.DataTable tblSetOfCodes = clsSystemVariables.dsDataSet.Tables[sTb];

                string item;
                foreach (System.Data.DataRow dr in tblSetOfCodes.Rows)
                {
                    // Only the column named "SetOfCodes" matches, so each row adds one item when
                    // that column exists and none when it does not.
                    foreach (DataColumn dc in tblSetOfCodes.Columns)
                    {
                        if (dc.ColumnName == "SetOfCodes")
                        {
                            item = Convert.ToString(dr[dc]);
                            cb.Items.Add(item);
                        }
                    }
                }

                // DropDownList is set only after a successful fill, so on error the box keeps its
                // previous style.
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception e)
            {
                GenericError(e, sRPC);
            }
        }

        /// <summary>
        /// Skips null and empty strings and ends each kept line with "\n\r": {"A", "", "B"} shows
        /// "A\n\rB\n\r", and an all-empty array shows an empty box.
        /// </summary>
        public void CreateMessageBoxOKFromArray(String[] sArray)
        {
            string message = "";
            foreach (string A in sArray)
            {
                if (!string.IsNullOrEmpty(A))
                {
                    message = message + A + "\n\r";
                }
            }
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK);
        }

        /// <summary>
        /// The list's existing sorter is reused, and a new one is attached only when it has none.
        /// The branch below compares the clicked column with that sorter's SortColumn.
        /// </summary>
        public void DoColumnClick(ListView lvw, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            lvwColumnSorter = lvw.ListViewItemSorter as clsListViewColumnSorter;
            if (lvwColumnSorter == null)
            {
                lvwColumnSorter = new clsListViewColumnSorter();
                // Set the ListViewItemSorter property to a new ListViewItemComparer
                // object.
                lvw.ListViewItemSorter = lvwColumnSorter;
            }

            // Clicking the same column again flips between ascending and descending, and any other
            // current order, None included, becomes ascending.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            lvw.Sort();
        }

        public void AddToMostRecentlyUsedPatient(int nE, double sF, string sIEN, string sText, string sText2, string sT)
        {
            // Joins the fields with "^" after the command name and "|" between values: nE 3, sF 2,
            // sIEN "17" and texts "A" and "B" give "AMHG ADD MRS PATIENT^3|2|17|A|B".
            string sPat = "AMHG ADD MRS PATIENT^" + nE + "|" + sF + "|" + sIEN + "|" + sText + "|" + sText2;
            string sTab = "GetMRSPt";
            string sOp = "Generic";
            clsRPMSData objRPMSData = new clsRPMSData();

            try
            {
            objRPMSData.CheckTable(sPat, sTab, sOp, true);
            }
            catch (Exception ex)
            {
                // GenericError shows this full command, so the user sees every parameter value
                // that was sent.
                GenericError(ex, sPat);
            } 

         }

        /// <summary>
        /// Uses the same layout with sT and sD as the last two fields; the rows are stored under
        /// "GetMRSPt", the same table name the add call uses.
        /// </summary>
        public void RetrieveFromMostRecentlyUsedPatient(int nE, double sF, String sT, String sD)
        {
            string sPat = "AMHG GET MRS PATIENT^" + nE + "|" + sF + "|"  + sT +"|" + sD;
            string sTab = "GetMRSPt";
            string sOp = "Generic";
            clsRPMSData objRPMSData = new clsRPMSData();

            try
            {
                objRPMSData.CheckTable(sPat, sTab, sOp, true);
               
            }
            catch (Exception ex)
            {
                GenericError(ex, sPat);
            }
          
        }

        /// <summary>
        /// Sends three fields only, and the results are stored under "RemoveMRSPt".
        /// </summary>
        public void RemoveFromMostRecentlyUsedPatient(int nE, double sF, String sT)
        {
            string sPat = "AMHG REMOVE MRS PATIENT^" + nE + "|" + sF + "|" + sT;
            string sTab = "RemoveMRSPt";
            string sOp = "Generic";
            clsRPMSData objRPMSData = new clsRPMSData();

            try
            {
                objRPMSData.CheckTable(sPat, sTab, sOp, true);
            }
            catch (Exception ex)
            {
                GenericError(ex, sPat);
            }

        }


        /// <summary>
        /// Mirrors AddToMostRecentlyUsedPatient with the USER command and the "GetMRSUser" table.
        /// </summary>
        public void AddToMostRecentlyUsedUser(int nE, double sF, string sIEN, string sText1, string sText2, string sT)
        {
            string sUser = "AMHG ADD MRS USER^" + nE + "|" + sF + "|" + sIEN + "|" + sText1 + "|" + sText2;
            string sTab = "GetMRSUser";
            string sOp = "Generic";
            clsRPMSData objRPMSData = new clsRPMSData();

            try
            {
                objRPMSData.CheckTable(sUser, sTab, sOp, true);
            }
            catch (Exception ex)
            {
                GenericError(ex, sUser);
            }

        }

        /// <summary>
        /// Mirrors the patient retrieve with the USER command, storing the rows under "GetMRSUser".
        /// </summary>
        public void RetrieveFromMostRecentlyUsedUser(int nE, double sF, String sT, String sD)
        {
            string sUser = "AMHG GET MRS USER^" + nE + "|" + sF + "|"  + sT + "|" + sD;
            string sTab = "GetMRSUser";
            string sOp = "Generic";
            clsRPMSData objRPMSData = new clsRPMSData();

            try
            {
                objRPMSData.CheckTable(sUser, sTab, sOp, true);
            }
            catch (Exception ex)
            {
                GenericError(ex, sUser);
            }
         
        }

        /// <summary>
        /// Mirrors the patient remove with the USER command, storing the results under
        /// "RemoveMRSUser".
        /// </summary>
        public void RemoveFromMostRecentlyUsedUser(int nE, double sF, String sT)
        {
            string sUser = "AMHG REMOVE MRS USER^" + nE + "|" + sF + "|" + sT;
            string sTab = "RemoveMRSUser";
            string sOp = "Generic";
            clsRPMSData objRPMSData = new clsRPMSData();

            try
            {
                objRPMSData.CheckTable(sUser, sTab, sOp, true);
            }
            catch (Exception ex)
            {
                GenericError(ex, sUser);
            }

        }

        /// <summary>
        /// Clears the list first, so afterwards lv holds exactly one row: sIEN in the first column
        /// and the two texts as sub-items.
        /// </summary>
        public void AddToListView(ListView lv, string sIEN, string sText, string sText2)
        {
            lv.Items.Clear();

            ListViewItem lvi = new ListViewItem(sIEN);
            lvi.SubItems.Add(sText);
            lvi.SubItems.Add(sText2);
            lv.Items.Add(lvi);

        }

        public void CreateTableRelationship(string sRelName, string sFirstTable, string sSecondTable,  string sFirstTableColumn, string sSecondTableColumn)
        {
        }

        public void DoMouseDownLvw(MouseEventArgs m, ListView l, ToolStripMenuItem tsm)
        {
            // Records the current time in clsSystemVariables.dTimer on every press, whatever the
            // button.
            clsSystemVariables.dTimer = System.DateTime.Now;
            //Had to do it this way  because a listview does not have a SelectedText property
            if (m.Button == System.Windows.Forms.MouseButtons.Right)
            {
                 // Only a right click updates lvw, while the menu item below is set on every
                 // press.
                 lvw = l;
            }

             // Enabled whenever the list has at least one row, whether or not a row is selected.
             if (l.Items.Count >0)
            {
                tsm.Enabled = true;
            }
              else
                {
                 tsm.Enabled = false;
               
                }

        }

        /// <summary>
        /// Sends nD as the only parameter, so 42 gives "AMHG CHECK UU^42", and the results are
        /// stored under "UUCheck".
        /// </summary>
        public void CheckUU(Int32 nD)
        {
            clsRPMSData objRPMS = new clsRPMSData();

            string sRPC = "AMHG CHECK UU^" + nD;
            string sOp = "Generic";
            string sTb = "UUCheck";

            try
            {
                objRPMS.CheckTable(sRPC, sTb, sOp, true);
            }
            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            }  
        }

        public void Clearlvw(ListView l)
        {
            l.Items.Clear();
        }
 

        public void LogSensitivePatient(int nPat, int nDz)
        {
            clsRPMSData objRPMS = new clsRPMSData();

            string sRPC = "AMHG LOG SENSITIVE PATIENT^" + nPat + "|" + nDz;
            string sOp = "LogSensitivePatient";
            string sTb = "Generic";

            try
            {
                // The variables are passed in swapped positions, so the table name given is
                // "LogSensitivePatient" and "Generic" sits in the operation position the other
                // calls use.
                objRPMS.CheckTable(sRPC, sOp, sTb, true);
            }
            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            } 
        }

        /// <summary>
        /// Returns true if any cell in any column of sTab equals sKey exactly, case included, and
        /// the scan continues after a match. The table must already be in the shared dataset,
        /// because nothing here fetches it or handles errors.
        /// </summary>
        public Boolean CheckKeys(string sKey, string sTab)
        {
            bool Found = false;

            System.Data.DataTable tblKeys = clsSystemVariables.dsDataSet.Tables[sTab];
            foreach (System.Data.DataRow dr in tblKeys.Rows)
            {
                foreach (DataColumn dc in tblKeys.Columns)
                {
                    if (Convert.ToString(dr[dc]) == sKey)
                    {
                        Found = true;
                    }
                }
            }
        return Found;
        }

        /// <summary>
        /// Forwards to M.Piece; the date and time converters below call it through this method.
        /// </summary>
        public string GetPiece(string sStr, string sDlm, int nStart)
        {
            return M.Piece(sStr, sDlm, nStart);
        }

        /// <summary>
        /// Returns false as soon as any row has an empty "Error" cell, and a DBNull cell also
        /// converts to "". It returns true otherwise, including for a table with no rows or no
        /// "Error" column.
        /// </summary>
        public Boolean LookForError(string sTb)
        {
            //codes to fire when check exceptions
            System.Data.DataTable tblLookForError = clsSystemVariables.dsDataSet.Tables[sTb];
            foreach (System.Data.DataRow dr in tblLookForError.Rows)
            {
                foreach (DataColumn dc in tblLookForError.Columns)
                {
                    if (dc.ColumnName == "Error")
                    {
                        if (Convert.ToString(dr[dc]) == "")
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the "Result" value of the last row, because each row overwrites retVal; a table
        /// with no rows or no "Result" column gives "".
        /// </summary>
        public string CheckForError(String sTable)
        {
            string retVal = "";
            System.Data.DataTable tblLookForError = clsSystemVariables.dsDataSet.Tables[sTable];

            foreach (System.Data.DataRow dr in tblLookForError.Rows)
            {
                foreach (DataColumn dc in tblLookForError.Columns)
                {
                    if (dc.ColumnName == "Result")
                    {
                        retVal = Convert.ToString(dr[dc]);
                    }
                }
            }

            return retVal;
        }

        public DialogResult ConfirmDelete()
        {

            // No default button is named, so the first one, Yes, is the default.
            DialogResult dr = (MessageBox.Show("Are you sure you want to delete?", "Are You Sure", MessageBoxButtons.YesNo));

            return dr;
        }

        public DialogResult ConfirmDelete(string sCall)
        {

            // Gives the same Yes/No choice as the overload above, with wording limited to case
            // status information.
            DialogResult dr = (MessageBox.Show("This will only delete the Case Status information. Are you sure you want to delete?", "Are You Sure", MessageBoxButtons.YesNo));

            return dr;
        }

        public DialogResult  GroupDefinition()
        {
            // Button2 makes No the default, so pressing Enter cancels the deletion.
            DialogResult dr = (MessageBox.Show("This will delete the Group Definition and all Individual visits associated with this group, continue deleting?",
                                                "Are You Sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2));
              return dr;
        }

        public DialogResult GroupIndividualDefinition()
        {
            // Uses the same No default as GroupDefinition, with fuller wording.
            DialogResult dr = (MessageBox.Show("This option will remove/delete both the group definition and the associated patient encounter records.  Are you sure you want to remove/delete both the group definition and all associated individual patient encounter records?",
                                                "Are You Sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2));
            return dr;
        }

        /// <summary>
        /// format becomes the short date pattern of a new culture-independent DateTimeFormatInfo,
        /// and the "d" standard specifier makes ParseExact use that pattern. So "01311990" with
        /// "MMddyyyy" passes and "02301990" fails. Any exception, including one from null input,
        /// gives false.
        /// </summary>
        public Boolean ValidateDate(String date, String format)
        {
            try
            {
                DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                dtfi.ShortDatePattern = format;
                DateTime dt = DateTime.ParseExact(date, "d", dtfi);

            }
            catch (Exception)
            {
                return false;

            }
            return true;

        }

        /// <summary>
        /// Reads the first three digits as a year offset added to 1700 and the next two pairs as
        /// month and day, so "3240115" gives "01/15/2024". Null or empty input gives "", and fewer
        /// than seven characters makes Substring throw.
        /// </summary>
        public string IFMtoVBDateConverter(string sDate)
        {
            string currentdate;
            string olddate;

            if (string.IsNullOrEmpty(sDate))
            {
                return "";
            }

            Int32 year = (Convert.ToInt32(sDate.Substring(0, 3)));
            year = year + 1700;

            olddate = year.ToString();
            string mths;
            mths = sDate.Substring(3, 2);
            // olddate now holds the day, and the year string assigned to it above is replaced.
            olddate = sDate.Substring(5, 2);

            currentdate = mths  + "/" +  olddate + "/" + year;
            return currentdate;



        }

        /// <summary>
        /// Reverses IFMtoVBDateConverter: the first three "/" pieces are taken as month, day and
        /// year, single digits are zero-padded, and 1700 is subtracted from the year. Pieces 1, 5
        /// and 2024 give "3240105". A non-numeric year makes Convert.ToInt32 throw, and nothing
        /// here catches it.
        /// </summary>
        public string VBDateConvertertoIFM(string sVbDate)
        {
            clsRPMSUtil objUtil = new  clsRPMSUtil();
            string m = objUtil.GetPiece(sVbDate, "/", 1);
            if (m.Length == 1)
            {
                m = "0" + m;
            }
            string d = objUtil.GetPiece(sVbDate, "/", 2);
            if (d.Length == 1)
            {
                d = "0" + d;
            }
            string y = objUtil.GetPiece(sVbDate, "/", 3);
            Int32 year = (Convert.ToInt32(y));
            year = year - 1700;

            return (year.ToString() + m + d);
           
        }

        /// <summary>
        /// Zero-pads single-digit hours and minutes, but a zero minute is dropped entirely: 9:05
        /// gives "0905", 14:30 gives "1430" and 14:00 gives "14". Hours are not range-checked.
        /// </summary>
        public string VBtoIFMTime(Int32 nHour, Int32 nMinute)
        {
            string strTime="";
            string sHr=Convert.ToString(nHour);
            string sMin=Convert.ToString(nMinute);
            if (sHr.Length ==1)
            {
                sHr = "0" + sHr;
            }
              if (sMin.Length ==1)
            {
                if (sMin =="0")
                {
                    sMin = "";
                }
                else
                { sMin = "0" + sMin; }
            }

            strTime =  sHr + sMin;
            return strTime;
            
        }
        /// <summary>
        /// Is static, unlike VBtoIFMTime, so it builds a utility instance to reach GetPiece. It
        /// joins the first three ":" pieces with no separator and adds 12 to the hour when the
        /// second space-separated piece is exactly "PM". If those pieces are 3, 15 and 20 with
        /// "PM", the result is "151520".
        /// </summary>
        public static string VBtoIFMTimeOld(string sTimeStamp)
        {
            clsRPMSUtil objUtil = new clsRPMSUtil();
            string h = objUtil.GetPiece(sTimeStamp, ":", 1);
            string m = objUtil.GetPiece(sTimeStamp, ":", 2);
            string s = objUtil.GetPiece(sTimeStamp, ":", 3);
            string am = objUtil.GetPiece(sTimeStamp, " ", 2);
            if (am == "PM")
            {
                h = Convert.ToString(Convert.ToInt32(h) + 12);
            }

          
            return (h + m + s);
        }

        /// <summary>
        /// Sends the major and minor numbers, so version 2.1.0 gives "AMHG GET VERSION^2.1". Both
        /// branches return inside the loops, so the first cell of the first row alone decides: "1"
        /// gives true and any other value false. No rows, or an exception, also gives false.
        /// </summary>
        public Boolean CheckVersion(Version V)
        {
            clsRPMSData objRPMS = new clsRPMSData();

            Int32 nMaj = V.Major;
            Int32 nMin = V.Minor;
            string sRPC = "AMHG GET VERSION^" + nMaj + "." + nMin;
            string sOp = "Generic";
            string sTb = "Version";

            try
            {
                objRPMS.CheckTable(sRPC, sTb, sOp, true);

                System.Data.DataTable tblVersion = clsSystemVariables.dsDataSet.Tables[sTb];

                foreach (System.Data.DataRow dr in tblVersion.Rows)
                {
                    foreach (DataColumn dc in tblVersion.Columns)
                    {
                        if (Convert.ToString(dr[dc]) == "1")
                        {
                            return true;
                        }
                        else return false;
                    }
                }
            }

            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            }  
            return false;
        }

        /// <summary>
        /// Joins the lines the same way as CreateMessageBoxOKFromArray, but asks Yes/No under
        /// "Required Fields" and returns the user's choice.
        /// </summary>
        public DialogResult CreateMessageBoxFromArray(String[] sArray)
        {
            string message = "";
            foreach (string A in sArray)
            {
                if (!string.IsNullOrEmpty(A))
                {
                    message = message + A + "\n\r";
                }
            }
            const string caption = "Required Fields";
            var result = MessageBox.Show(message, caption,
                                     MessageBoxButtons.YesNo);
            return result;
        }

        /// <summary>
        /// Passes the file number in its default string form, so 9000001 becomes "9000001"; there
        /// is no error handling here around CallRPMSSingleValueInteger.
        /// </summary>
        public Int32 CheckNumberOfRecords(double nF)
        {
            Int32 N;

             clsRPMSData obj = new clsRPMSData();
            string strRPC = "AMHG GET FILE RECORD COUNT";
            string nFile = Convert.ToString(nF);
            N = obj.CallRPMSSingleValueInteger(strRPC, nFile);
            return N;

        }

        /// <summary>
        /// Returns true only for the '^' key; every other key, including '|' and '~', gives false.
        /// </summary>
        public Boolean NoCharacter(KeyPressEventArgs k, RichTextBox rtb)
        {
            if (k.KeyChar == '^')
            {
                return true;
            }
            return false;
         }

        /// <summary>
        /// Clears lv first, so it ends with one row: nD as text in the first column and sD beside
        /// it.
        /// </summary>
        public void AddPrimaryProvider(ListView lv, Int32 nD, String sD)
        {
            lv.Items.Clear();

            ListViewItem lvi = new ListViewItem(Convert.ToString(nD));
            lvi.SubItems.Add(sD);
            lv.Items.Add(lvi);
        }

        public void DisableColor(RichTextBox rtb)
        {
            rtb.ForeColor = System.Drawing.Color.Gray;

        }

        public void EnableColor(RichTextBox rtb)
        {
            rtb.ForeColor = System.Drawing.Color.Black;
            
        }

        /// <summary>
        /// Turns each of ^ | * ~ ; into a space and every curly single or double quote into a
        /// straight apostrophe, so “Hi” becomes 'Hi'. Unlike the string overload, "@" is kept. Each
        /// step reassigns Text, so the box content is replaced six times.
        /// </summary>
        public void ReplaceInvalidCharacters(RichTextBox rtb)
        {
            rtb.Text = rtb.Text.Replace("^", " ");
            rtb.Text = rtb.Text.Replace("|", " ");
            rtb.Text = rtb.Text.Replace("*", " ");
            rtb.Text = rtb.Text.Replace("~", " ");
            rtb.Text = rtb.Text.Replace(";", " ");
            rtb.Text = rtb.Text.Replace('‘', '\'').Replace('’', '\'').Replace('“', '\'').Replace('”', '\'');

        }

        //MODIFIED TO FIX SPECIAL QUOTE CHARACTERS "”" AND "’" FOR REPLACING WITH STANDARD ASCII QUOTES. 

        public string ReplaceInvalidCharacters(string sValue)
        {

            // Makes the same replacements as the RichTextBox overload, plus "@" to a space, so
            // "a@b;c" gives "a b c". A null sValue throws at the first Replace.
            sValue = sValue.Replace("^", " ");
            sValue = sValue.Replace("|", " ");
            sValue = sValue.Replace("*", " ");
            sValue = sValue.Replace("~", " ");
            sValue = sValue.Replace(";", " ");
            sValue = sValue.Replace("@", " ");
            sValue = sValue.Replace('‘', '\'').Replace('’', '\'').Replace('“', '\'').Replace('”', '\'');

            return sValue;
        }

        public void AddGroupPOVDefault(ListView lv, string sAct)
        {

            clsRPMSData objRPMS = new clsRPMSData();
            string sActivityLine = "";
            string sIEN = "";
            string sPOV = "";

            string sRPC = "AMHG GET ACTIVITY CODE^" + sAct;
            string sOp = "ActivityCodeLookup";
            string sTb = "Generic";

            try
            {
                // As in LogSensitivePatient, the table name passed is held in sOp,
                // "ActivityCodeLookup", and that is the table read back below.
                objRPMS.CheckTable(sRPC, sOp, sTb, true);

                System.Data.DataTable tblActCodes = clsSystemVariables.dsDataSet.Tables[sOp];
                foreach (System.Data.DataRow dr in tblActCodes.Rows)
                {
                    foreach (DataColumn dc in tblActCodes.Columns)
                    {
                        if (dc.ColumnName == "Activity")
                        {
                             sActivityLine = Convert.ToString(dr[dc]);
                             // Pieces 1 and 2 of the "Activity" value around "~" fill the first
                             // two list columns, and sAct is the third.
                             sIEN = M.Piece(sActivityLine, "~", 1);
                             sPOV = M.Piece(sActivityLine, "~", 2);

                             // AddToListView clears lv on every call, so when several rows come
                             // back only the last one remains in the list.
                             AddToListView(lv, sIEN, sPOV, sAct);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            }  
        }

        /// <summary>
        /// Adds Bold to the existing style flags, keeping italic or underline. A null font, or one
        /// already bold, is returned as the same object; otherwise a new Font is built from it.
        /// </summary>
        public Font BoldFont(Font font)
        {
            if (font != null)
            {
                FontStyle fs = font.Style;
                if ((fs & FontStyle.Bold) == 0)
                {
                        fs |= FontStyle.Bold;
                        font = new Font(font, fs);
                }
            }
        return font;
        }

        public Font RegularFont(Font font)
        {
            if (font != null)
            {
                FontStyle fs = font.Style;
                // FontStyle.Regular is zero, so this test is true for every style. Any non-null
                // font is therefore replaced by a new one with all style flags cleared.
                if ((fs & FontStyle.Regular) == 0)
                {
                        fs = FontStyle.Regular;
                        font = new Font(font, fs);
                }
            }
            return font;
        }

        /// <summary>
        /// Builds a new font only when the size differs, copying the name, style, unit, GDI
        /// character set and vertical flag. A null font, or one of the same size, is returned
        /// unchanged.
        /// </summary>
        public Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                float fs = font.Size;
                if (fs != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }

        /// <summary>
        /// Checks for ^, |, * and ~ in that order and reports only the first one found before
        /// returning false; text with none of them returns true with no message.
        /// </summary>
        public Boolean ValidateText(RichTextBox rtb)
        {

            if (rtb.Text.Contains("^"))
            {
                MessageBox.Show("Textbox contains special character '^', cannot save, please remove", "Error", MessageBoxButtons.OK);
                return false;
            }

            else if (rtb.Text.Contains("|"))
            {
                MessageBox.Show("Textbox contains special character '|', please remove", "Error", MessageBoxButtons.OK);
                return false;
            }

            else if (rtb.Text.Contains("*"))
            {
                MessageBox.Show("Textbox contains special character '*', please remove", "Error", MessageBoxButtons.OK);
                return false;
            }

            else if (rtb.Text.Contains("~"))
            {
                MessageBox.Show("Textbox contains special character '~', please remove", "Error", MessageBoxButtons.OK);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Appends "*" after every non-empty element, the last one included, so {"a", null, "b"}
        /// gives "a*b*" and an all-empty array gives "".
        /// </summary>
        public string ParseStringArray(string[] sArray)
        { 
            string sWP = "";
            string sDlm = "*";

            foreach (string A in sArray)
            {
                if (!string.IsNullOrEmpty(A))
                {
                    sWP = sWP + A + sDlm;
                }
            }

            return sWP;
        }

        /// <summary>
        /// Behaves like the overload above with the caller's delimiter; a null sDlm adds nothing
        /// between elements.
        /// </summary>
        public string ParseStringArray(string[] sArray, string sDlm)
        {
            string sWP = "";

            foreach (string A in sArray)
            {
                if (!string.IsNullOrEmpty(A))
                {
                    sWP = sWP + A + sDlm;
                }
            }

            return sWP; 
        }

        /// <summary>
        /// Fills a fixed 999-slot array from index 0 with "*" pieces 1, 2, 3 and on, stopping when
        /// M.Piece returns null or empty. Later slots stay null, and the loop bound lets at most
        /// 998 slots be filled.
        /// </summary>
        public string[] ParseArrayString(string sString)
        {
            string[] sArray = new string[999];

            string sDlm = "*";

            for (Int32 i = 1; i < 999; i++)
            {

                if (string.IsNullOrEmpty(M.Piece(sString, sDlm, i)))

                {
                    return sArray;
                }
                else
                {
                    sArray[i - 1] = M.Piece(sString, sDlm, i);
                }
            }
            return sArray;
        }

        /// <summary>
        /// Does the same scan as the overload above, using the caller's delimiter.
        /// </summary>
        public string[] ParseArrayString(string sString, string sDlm)
        {
            string[] sArray = new string[999];

            for (Int32 i = 1; i < 999;i ++ )
            {
                
                if (string.IsNullOrEmpty(M.Piece(sString, sDlm, i)))
                    
                {
                    return sArray;
                }
                else
                {
                    sArray[i -1] = M.Piece(sString, sDlm, i);
                }
            }
            return sArray;

            
        }

        /// <summary>
        /// Returns element nIndex followed by the delimiter, using "*" when A is null or empty. An
        /// empty element gives "", and an index outside the array throws.
        /// </summary>
        public string ParseStringArraySingle(string[] sArray, Int32 nIndex, string A)
        {
            string sWP = "";
            
            if (string.IsNullOrEmpty(A))
            {
                A = "*";
            }
              string test = sArray[nIndex];   

            if (!string.IsNullOrEmpty(test))
                {
                    sWP = sWP + test + A;
                }
            
            
            return sWP; 
        }

        /// <summary>
        /// Accepts only values that fit Int32: "42" and "-7" give true, while "3.5", "99999999999"
        /// and null give false.
        /// </summary>
        public Boolean IsNumeric(string sNum)
        { 
            //check if a string is a number.
            Int32 i;
             bool result = Int32.TryParse(sNum, out i);
            
             return result;
        }

        /// <summary>
        /// Rejects only '^'; unlike ValidateText, "|", "*" and "~" pass. A null sText throws.
        /// </summary>
        public Boolean TextOK(string sText)
        {
            if (sText.Contains("^"))
            {
                return false;
            }
            else

                return true;
        }

        /// <summary>
        /// Reads the "Lock" column of the first row only: "0" gives false and any other value true.
        /// No rows, or an exception shown through GenericError, gives false.
        /// </summary>
        public Boolean CheckLock(string sFile, string sEntry)
        {
            string sRPC = "AMHG CHECK LOCK^" + sFile + "|" + sEntry;
            string sOp = "Generic";
            string sTb = "Lock";

            clsRPMSData objRPMS = new clsRPMSData();

            try
            {
                objRPMS.CheckTable(sRPC, sTb, sOp, true);
                System.Data.DataTable tblLookForError = clsSystemVariables.dsDataSet.Tables[sTb];

                foreach (System.Data.DataRow dr in tblLookForError.Rows)
                {        
                        if (dr["Lock"].ToString() == "0")
                        {
                            return false;
                        }

                        return true;

                }
            }

            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            } 
            return false;
        }

        /// <summary>
        /// Returns the first row's "TimeOut" value as an integer. No rows, a failed call or a
        /// non-numeric value all fall back to 300, the last two after an error message.
        /// </summary>
        public int GetTimeOutValue(string sDz, string sDz2)
        {
            clsRPMSData objRPMS = new clsRPMSData();

            string sRPC = "AMHG GET TIMEOUT^" + sDz + "|" + sDz2;
            string sOp = "Timeout";
            string sTb = "Generic";

            try
            {
                objRPMS.CheckTable(sRPC, sOp, sTb, true);
                System.Data.DataTable tblTimeout = clsSystemVariables.dsDataSet.Tables[sOp];

                foreach (System.Data.DataRow dr in tblTimeout.Rows)
                {
                    return (Convert.ToInt32(dr["TimeOut"].ToString()));

                }
            }

            catch (Exception ex)
            {
                GenericError(ex, sRPC);
            } 
           return 300; 

        }

        /// <summary>
        /// Normalizes patient search text in two stages: a "Last, First" name loses the space after
        /// the comma, and a slash date is padded and checked as a date of birth. clsPatient.bValOK
        /// is reset to true here and set to false only when that date fails.
        /// </summary>
        public string ValidatePatText(string ptext)
        {
            clsPatient.bValOK = true;
            clsRPMSUtil objUtil = new clsRPMSUtil();
            //Check if they put in a space after the last name comma
            //Example: Last, First
            //No Spaces
            //After the Comma
            //before Last Name
            Int32 result;
            // Text that parses as a whole integer skips the name step.
            if (!Int32.TryParse(ptext, out result))
            {
                string LastName = M.Piece(ptext, ",", 1);
                string FirstName = M.Piece(ptext, ",", 2);
                Int32 lt = FirstName.Length;
                if (lt > 0)
                {
                    // Only one leading space is removed, so "DOE, JO" becomes "DOE,JO" while "DOE,
                    // JO" keeps one space.
                    if (FirstName.Substring(0, 1) == " ")
                    {
                        FirstName = FirstName.Substring(1, lt - 1);
                        ptext = LastName + "," + FirstName;
                    }
                }

            }

            //Format Date if no /
            string s1, s2, s3;
            // Takes the last two digits of the current year, for example "24" in 2024, to choose
            // the century below.
            string sCurrentYear = Convert.ToString(DateTime.Now.Year).Substring(2, 2);
            Boolean DateOK = false ;
            s1 = M.Piece(ptext, "/", 1);
            s2 = M.Piece(ptext, "/", 2);
            s3 = M.Piece(ptext, "/", 3);
            
                       
           // Text whose part before the first "/" is longer than two characters, such as a name,
           // is returned as it is.
           if (s1.Length > 2)
            {
                return ptext;
            }

            else if (s2 != "")
            {
                //Fix the Month
                if (s1.Length == 1)
                {
                    s1 = "0" + s1;
                }

                if (s2.Length == 1)
                {
                    s2 = "0" + s2;
                }

                //Fix the Year, we don't anything before 19
            
                if (s3.Length == 2)
                {
                    // A two-digit year above the current one is read as the 1900s, otherwise as
                    // the 2000s: in 2024, "90" gives 1990 and "15" gives 2015. Four-digit years
                    // pass unchanged.
                    if (Convert.ToInt32(sCurrentYear) < Convert.ToInt32(s3))
                    {
                        s3 = "19" + s3;
                    }
                    else
                        s3 = "20" + s3;
                }

                s1 = s1 + s2 + s3;
                // The joined digits must match MMddyyyy exactly. "1/5/90" becomes "01051990" and
                // is returned as "01/05/1990", while "2/30/90" shows an error and returns the text
                // unchanged.
                DateOK = ValidateDate(s1, "MMddyyyy");
                if (DateOK == false)
                {
                    MessageBox.Show("Not a Valid Date of Birth", "Error", MessageBoxButtons.OK);
                    clsPatient.bValOK = false;
                    return ptext;
                }
                else
                    return (s1.Substring(0, 2) + "/" + s1.Substring(2, 2) + "/" + s1.Substring(4, 4));    
            }

            else //Just return the text because something is not correct
                return ptext; 
         
           }
        /// <summary>
        /// Returns the directory of the running executable, with no trailing backslash.
        /// </summary>
        public string GetInstallPath()
        {
            string GetPath = null;
            
            string ApplicationPath = System.Windows.Forms.Application.ExecutablePath;
            FileInfo file = new FileInfo(ApplicationPath);

            GetPath = file.DirectoryName;
            return GetPath;

        }

        /// <summary>
        /// Joins that directory and sChmFile with a backslash, without checking that the file
        /// exists.
        /// </summary>
        public string GetInstallPath(string sChmFile)
        {
            string GetPath = null;    //Get our install location from the executable.exe location
            string GetValue = null;
            string ApplicationPath = System.Windows.Forms.Application.ExecutablePath;
            FileInfo file = new FileInfo(ApplicationPath);

            GetPath = file.DirectoryName;
            GetValue = GetPath + "\\" + sChmFile;

            return GetValue;

        }

        /// <summary>
        /// Expects a two-digit month string. "02" gives 29 when sY is divisible by 4 and 28
        /// otherwise, so 2024 gives 29 and 2023 gives 28. Any unmatched string, including an
        /// unpadded "2", falls through to 31.
        /// </summary>
        public static Int32 DaysInMonth(string sM, Int32 sY)
        {
            if(sM == "01")
            {
                return 31;
}
  else if(sM == "03")
            {
                return 31;
}
  else if (sM == "05")
            {
                return 31;
}
  else if (sM == "07")
            {
                return 31;
}
  else if (sM == "08")
            {
                return 31;
}
  else if (sM == "10")
            {
                return 31;
}
  else if (sM == "12")
            {
                return 31;
}
    else if (sM ==  "04")
        {
        return 30;
    }

     else if (sM ==  "06")
        {
        return 30;
    }

     else if (sM ==  "09")
        {
        return 30;
    }

     else if (sM ==  "11")
        {
        return 30;
    }

     else if (sM ==  "02")
        {
            //check for leap year
        Int32 checkleapyear = sY % 4;
                        if (checkleapyear == 0)
                        { 
                             return 29;
                        }
                        else
                        {
                            return 28;
        }
        }


    return 31;
}



    }
}
