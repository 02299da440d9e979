using System;
using System.Text;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;


namespace GalvoZa.BehavioralHealthC
{
    class clsRPMSOffice
    {

        // Enhanced 3/18/17 v1.1 P1
        public void WriteFile(DataSet ds, string dtName, string sFn)
        {
            clsRPMSUtil u = new clsRPMSUtil();
            DataTable dt = null;
            DataColumn dc;
            DataRow dr;
            // If File Exists, delete it
            if(File.Exists(sFn)){
                File.Delete(sFn);
            }
            // Create a new file   
            StreamWriter sr = File.CreateText(sFn);

            // Any exception in the loop is reported, not rethrown, and the writer is still closed
            // below, so the file may hold only part of the data.
            try
            {   
                // Procedure://  
                // Get 1. Table 
                dt = ds.Tables[dtName];
                // Get 2. Col
                foreach(DataColumn tmp1 in dt.Columns)
                {                
                    // Output is column-major: every row's value for the first column, then every
                    // row's value for the next, so a table of 3 columns and 4 rows gives 12 lines.
                    dc = tmp1;
                    // Get 3. Row 
                    foreach(DataRow tmp2 in dt.Rows)
                    {
                        dr = tmp2;
                        // Write the file, data on one line
                        sr.WriteLine(dr[dc]); // append to file 
                    }
                }
            }
            catch(Exception e){
                // Report error
                u.GenericError(e, "Problem writing to text file: " + sFn);
            }
            sr.Close();
       } // WriteFile


        // Created 3/15/16
        // Enhanced 3/15/173 v1.1 P1 
        public void OpenWord(object sFn, string sCap)
        {
            clsRPMSUtil u = new clsRPMSUtil();
            Word.Application oAppWord = new Word.ApplicationClass();

            object oMissing = System.Reflection.Missing.Value; // Receive Missing as reference, for parms
            object oTrue = true;

            try
            {
                // Open word:
                oAppWord.Documents.Open(ref sFn, ref oMissing, ref oTrue, // FileName, ConfirmConversions, ReadOnly(true)
                    ref oMissing, ref oMissing, ref oMissing, // AddToRecentFiles, PasswordDocument, PasswordTemplate
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,     // Revert, WritePasswordDocument, WritePasswordTemplate, Format
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,     // Encoding, Visible, OpenAndRepair, DocumentDirection
                    ref oMissing, ref oMissing);   // NoEncodingDialog, XMLTransform

                oAppWord.Visible = true;
                // Word stays open and visible for the user, because Quit is never called.
                oAppWord = null;
                GC.Collect();   // Garbage Collection
            }
            catch (Exception ex)
            {
                u.GenericError(ex, "Error Creating Word Document: " + sFn);
            }
        } // OpenWord

    } // Class
} // NameSpace
