/*
 * Exports a patient's measurement or lab table from the shared data set into a new Excel workbook,
 * with dates in column A and values in columns B and C, and adds an embedded line chart titled
 * with the patient's name and chart number. ExcelMeasurements and ExcelLabs each read the table
 * named by sTb from clsSystemVariables.dsDataSet. Each then resets a per-patient marker file in
 * the graph directory and fills the sheet in one bulk write per range. Next it hands the sheet to
 * its chart helper and shows Excel to the user. The measurements path always charts, while the
 * labs path charts only when its results are numeric. TestGraph and DisplayQuarterlySales build a
 * separate sample sheet with generated names, random sales and a 3-D column chart.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Holds no instance state; each method works on the Excel objects it creates or is given, plus
    /// static values from clsPatient and clsSystemVariables.
    /// </summary>
    public class clsGraph
    {
        /// <summary>
        /// Column 0 of the table is taken as the date and column 1 as the first value. Column 2 is
        /// taken as a second value only when the table has exactly three columns. Every sheet,
        /// chart and window caption is built from that layout.
        /// </summary>
        public void ExcelMeasurements(string sCall,string sTb, string sMeasurementType)
        {

            // Declared outside the try so the finally block can drop the references after both
            // success and failure.
            Excel.Application aEx;
            _Workbook aWKB;
            _Worksheet oWS;
            Range oRng;
            string sMessage;


            try
            {
                string tbname = sTb;

                // The DataTableCollection indexer returns null for an unknown name, so dt.Rows
                // then throws and the catch below shows the error.
                System.Data.DataTable dt = clsSystemVariables.dsDataSet.Tables[sTb];
                int DataRecordCount = dt.Rows.Count;
                int nNumFields = dt.Columns.Count;
                string sCa = dt.Columns[0].ColumnName;
                // Reading Columns[1] requires at least two columns; a one-column table throws here
                // and ends in the catch.
                string sCb = dt.Columns[1].ColumnName;
                string sCc = "";
                // Only a table with exactly three columns supplies a second header; extra columns
                // beyond that pass through the loop but match no branch and are ignored.
                if (nNumFields == 3)
                {
                    sCc = dt.Columns[2].ColumnName;
                }

                //Delete any pre-existing graph data file
                if (File.Exists(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN))
                {
                    // The marker path joins directory, table name and patient number with no
                    // separator, so table Vitals for patient 123 gives the name Vitals123 in the
                    // graph directory.
                    File.Delete(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN);
                }

                //Delete any pre-existing .xls file
                if (File.Exists(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN + ".xls"))
                {
                    File.Delete(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN + ".xls");
                }

                //Create a new graph data file
                var sw = File.Create(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN);
                // File.Create returns an open stream; closing it at once leaves an empty file and
                // releases the handle.
                sw.Close();


                //Create an Excel object instance
                aEx = new Excel.Application();

                string xlsVersion = aEx.Version;
                // Workbooks.Add with Missing.Value creates a workbook from the default template,
                // and its active sheet receives all output.
                aWKB = aEx.Workbooks.Add(Missing.Value);
                oWS = (_Worksheet)aWKB.ActiveSheet;

                // Row 1 holds the table's column names as headers, so data rows start at sheet row
                // 2.
                oWS.Cells[1, 1] = sCa;        //Date
                oWS.Cells[1, 2] = sCb;        //Value
                if (nNumFields == 3)
                {
                    oWS.Cells[1, 3] = sCc;        //Value
                }

                // Formats are set on whole columns down to row 65536 before any data arrives: a
                // short date for A and one decimal place for B and C.
                oWS.get_Range("A1", "A65536").NumberFormat = "mm/dd/yy;@";
                oWS.get_Range("B1", "C65536").NumberFormat = "0.0";

                oWS.get_Range("A1", "C1").Font.Bold = true;
                oWS.get_Range("A1", "C1").VerticalAlignment = XlVAlign.xlVAlignCenter;

                //Create data array for n measurement columns
                string[,] sDate = new string[DataRecordCount, 1];
                int[,] iMeasurement = new int[DataRecordCount, 2];
                // Table row i maps to index i of each array and then to sheet row i + 2.
                // numberArray has two columns so one assignment can cover B:C, and any slot never
                // parsed keeps the default 0.
                double[,] numberArray = new double[DataRecordCount, 2];
                string[,] sFirstMeasurement = new string[DataRecordCount, 1];
                string[,] sSecondMeasurement = new string[DataRecordCount, 1];
                // convert1 starts true and is only ever cleared, so one non-numeric first value,
                // such as a single "n/a" among "120" rows, sends the whole value column down the
                // text path.
                bool convert1 = true;
                bool convert2 = false;
                int i = 0;
                int c = 0;
                // i counts table rows and c counts columns within a row; c is reset to 0 after
                // each row so the branches below match column positions.
                foreach (DataRow row in dt.Rows)
                {
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (c == 0)
                            sDate[i, 0] = System.Convert.ToString(row[col]);
                        else if(c == 1)
                        {
                            double dblOut;
                            // Whole and decimal numbers such as "120" or "98.6" pass this test.
                            // Any other value is kept as text.
                            if (double.TryParse(row[col].ToString(), out dblOut))
                            {
                                numberArray[i, 0] = dblOut;
                                sFirstMeasurement[i, 0] = row[col].ToString();
                            }
                            else
                            {
                                convert1 = false;
                                sFirstMeasurement[i, 0] = row[col].ToString();
                            }

                        }
                        else if(c == 2)
                        {
                            // An empty or DBNull second value is skipped, leaving 0 in
                            // numberArray[i, 1], which the numeric path writes to column C as 0.
                            if (!string.IsNullOrEmpty(System.Convert.ToString(row[col])))
                            {
                                double dblOut;
                                if (double.TryParse(row[col].ToString(), out dblOut))
                                {
                                    numberArray[i, 1] = dblOut;
                                    convert2 = true;
                                }
                                else
                                {
                                    convert2 = false;
                                    sSecondMeasurement[i, 0] = row[col].ToString();
                                }
                            }
                           }
                        c++;

                    }
                    i++;
                    c = 0;
                }

                // With three columns the target spans B and C so both numberArray columns land
                // side by side; with two, only B is targeted and Excel keeps just the array's
                // first column.
                string secondColLetter = "B";
                if (nNumFields == 3)
                {
                    secondColLetter = "C";  
                }

                //Write the array to Excel over the 'Date' range:
               int rowsCount = DataRecordCount -1;
                // Both counts hold the last array index: 5 table rows give 4, so data fills sheet
                // rows 2 to 6.
                int rowsCounts = DataRecordCount - 1;
                oWS.get_Range("A2", "A" + (2 + rowsCount)).Value2 = sDate;

                //Write the array to Excel over the measurement range:
                if (convert1)
                {
                    // Value2 takes the whole 2-D array in one call instead of writing cell by
                    // cell.
                    oWS.get_Range("B2", secondColLetter + (2 + rowsCount)).Value2 = numberArray;
                }
                else
                {
                    // The one-decimal format is reset first so text values appear exactly as
                    // stored.
                    oWS.get_Range("B1", "C65536").NumberFormat = "General";
                    oWS.get_Range("B2", secondColLetter + (2 + rowsCount)).Value2 = sFirstMeasurement;
                }

                //Autofit the data columns
               Range c2 = oWS.get_Range("A1", "C1");
               // AutoFit runs after the data is written so widths fit the longest header or value
               // in A to C.
               c2.EntireColumn.AutoFit();


                //Call Graph subroutine to display measurements graph with Title
                GraphMeasurements(oWS, DataRecordCount, sMeasurementType, sCa, sCb, sCc, rowsCounts, secondColLetter, nNumFields);

                //Display the Excel object instance with the Vital Measurements spreadsheet and graph
                aEx.Visible = true;
                // UserControl set to true hands the visible instance to the user, so Excel stays
                // open after the references are dropped in finally.
                aEx.UserControl = true;
                // The window caption joins the measurement type with clsPatient.sPatstat.
                aEx.Caption =  sMeasurementType + " " +clsPatient.sPatstat;


            }
            catch (Exception ex)
            {
                // Failures from any step end here, including Excel not starting, a missing table
                // or a file that cannot be deleted. They are shown in a message box and not passed
                // to the caller, and the message appends ex.Source after the label.
                sMessage = "Error: ";
                sMessage = sMessage + ex.Message;
                sMessage = sMessage + " Line: ";
                sMessage = sMessage + ex.Source;
                MessageBox.Show(sMessage, "Error");
            }
            finally
            {
                // Clearing the locals before collecting lets the runtime release its COM wrappers
                // for the Excel objects held by this method.
                aEx = null;
                aWKB = null;
                oRng = null;
                oWS = null;

                // Force garbage collection.
                System.GC.Collect();
            }
        }


        /// <summary>
        /// Adds a line chart with markers built from the value columns, then embeds it in the
        /// sheet. nA is the caller's last data index and sAB the last value column letter.
        /// </summary>
        void GraphMeasurements(_Worksheet oWS, int nRec, string sMst, string sCa, string sCb, string sCc, int nA, string sAB, int nC)
        {
            _Workbook aWKB;
            Series oSeries;
            Range maxval;
            _Chart oCht;
            bool blnLogScale;
            // Post-increment: rowsCountx keeps the passed index and nA grows by one. For 3 data
            // rows nA arrives as 2, so rowsCountx is 2 and nA becomes 3. The source below is then
            // B1 to B4 or C4, and the dates are A2 to A4.
            int rowsCountx = nA++;
            int axis = 1;
            string sA = sMst + " - " + clsPatient.sPatName + "  " + clsPatient.sPatChart;
            blnLogScale = true;
            string sY = sCa;
            string sX = sMst;
            aWKB = (Microsoft.Office.Interop.Excel._Workbook)oWS.Parent;
            // Charts.Add creates a chart placed relative to oWS; Location below moves it onto the
            // worksheet as an embedded object.
            oCht = (_Chart)aWKB.Charts.Add(Missing.Value, oWS, Missing.Value, Missing.Value);
            // set the data for the chat and choose XlRowCol.xlRows and Name in first column
            maxval = oWS.get_Range("B1",sAB + (nA + 1));
            // The source includes header row 1 so the series can take the column names for the
            // legend. Setting PlotBy to columns afterwards makes each value column one series.
            oCht.SetSourceData(maxval, XlRowCol.xlRows);

            oCht.HasLegend = true;
            oCht.ChartType = XlChartType.xlLineMarkers;
            oCht.HasTitle = true;
            oCht.PlotBy = XlRowCol.xlColumns;
            // The title is built from the measurement type followed by the patient's name and
            // chart number.
            oCht.ChartTitle.Text = sA;
            // set the sMeasurement Value label for the chat
            oSeries = (Microsoft.Office.Interop.Excel.Series)oCht.SeriesCollection(1);
            // Only series 1 gets the dates as category labels; a line chart shares one category
            // axis, so a second series is plotted against the same dates.
            oSeries.XValues = oWS.get_Range("A2", "A" + (2 + rowsCountx));
            // move the Chat onto the Worksheet
            oCht.Location(XlChartLocation.xlLocationAsObject, oWS.Name);
            // setting the position for the chat
            maxval = (Microsoft.Office.Interop.Excel.Range)oWS.Rows.get_Item(10, Missing.Value);
            // The embedded chart is found by the name "Chart 1" and placed with its top at row 10
            // and its left edge at column B.
            oWS.Shapes.Item("Chart 1").Top = (float)(double)maxval.Top;
            maxval = (Microsoft.Office.Interop.Excel.Range)oWS.Columns.get_Item(2, Missing.Value);
            oWS.Shapes.Item("Chart 1").Left = (float)(double)maxval.Left;
        }

        /// <summary>
        /// Same export as ExcelMeasurements for lab results. Here a value is tested as a whole,
        /// and the chart is drawn only when every non-empty result is numeric.
        /// </summary>
        public void ExcelLabs(string sCall, string sTb,string sLabTest)
        {
            Excel.Application aEx;
            _Workbook aWKB;
            _Worksheet oWS;
            Range oRng;
         
            string sMessage;

            try
            {
                string tbname = sTb;

                System.Data.DataTable dt = clsSystemVariables.dsDataSet.Tables[sTb];
                int DataRecordCount = dt.Rows.Count;
                int nNumFields = dt.Columns.Count;
                string sCa = dt.Columns[0].ColumnName;
                string sCb = dt.Columns[1].ColumnName;
                string sCc = "";
                if (nNumFields == 3)
                {
                    sCc = dt.Columns[2].ColumnName;
                }
                //Delete any pre-existing graph data file

                if (File.Exists(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN))
                {
                    File.Delete(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN);
                }

                //Delete any pre-existing .xls file
                if (File.Exists(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN + ".xls"))
                {
                    File.Delete(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN + ".xls");
                }

                //Create a new graph data file
                var sw = File.Create(clsSystemVariables.sDefaultDirectoryGraph + tbname + clsPatient.nPatIEN);
                sw.Close();


                //Create an Excel object instance
                aEx = new Excel.Application();

                string xlsVersion = aEx.Version;

                aWKB = aEx.Workbooks.Add(Missing.Value);
                oWS = (_Worksheet)aWKB.ActiveSheet;
                // *************************************************
                // Start the Worksheet and the Chart If Data Exists
                // *************************************************

                oWS.Cells[1, 1] = sCa;        //Date
                oWS.Cells[1, 2] = sCb;        //Value
                if (nNumFields == 3)
                {
                    oWS.Cells[1, 3] = sCc;        //Value
                }


                oWS.get_Range("A1", "A65536").NumberFormat = "mm/dd/yy;@";
                oWS.get_Range("B1", "C65536").NumberFormat = "0.0";

                oWS.get_Range("A1", "C1").Font.Bold = true;
                oWS.get_Range("A1", "C1").VerticalAlignment = XlVAlign.xlVAlignCenter;

                //Create data array for n measurement columns
                string[,] sDate = new string[DataRecordCount,1];
                // These arrays follow the same layout as in ExcelMeasurements: table row i becomes
                // index i and then sheet row i + 2.
                int[,] iMeasurement = new int[DataRecordCount,2];
                double[,] numberArray = new double[DataRecordCount,2];
                string[,] sFirstMeasurement = new string[DataRecordCount,1];
                string[,] sSecondMeasurement = new string[DataRecordCount,1];
                double[,] convArray = new double[DataRecordCount,2];
                // Unlike the measurements path, convert1 starts false and tracks the latest
                // non-empty result: each numeric one sets it and each text one clears it.
                // textFound remembers any text so the check after the loop can overrule a numeric
                // final value.
                bool convert1 = false;
                bool convert2;
                bool textFound = false;
                int i = 0;
                int c = 0;
                foreach (DataRow row in dt.Rows)
                {
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (c == 0)
                            sDate[i,0] = System.Convert.ToString(row[col]);
                        else if (c == 1)
                        {
                            // Empty results are skipped entirely, leaving null in
                            // sFirstMeasurement and 0 in numberArray; they neither set nor clear
                            // convert1.
                            if(row[col].ToString() == "")
                            {
                                //do nothing
                            }
                            else
                            {
                                double dblOut;
                                // The whole value is tested, so "5.4" takes the numeric
                                // path while "<5", "5 H" or "Negative" is kept as text.
                                if (double.TryParse(row[col].ToString(), out dblOut))
                                {
                                    // The whole value has been read as a number, as in "5.4".
                                    numberArray[i, 0] = dblOut;
                                    convert1 = true;
                                    sFirstMeasurement[i, 0] = row[col].ToString();
                                }
                                else
                                {
                                    convert1 = false;
                                    textFound = true;
                                    sFirstMeasurement[i, 0] = row[col].ToString();
                                }
                            }
                        }
                        else if (c == 2)
                        {
                            if (row[col].ToString() != "")
                            {
                             if (convert1)
                                    {
                                        numberArray[i, 1] = System.Convert.ToDouble(row[col]);
                                    }


                            }
                        }
                        c++;

                    }
                    i++;
                    c = 0;
                }

                // For results "5.4", "Negative", "6.1", convert1 ends true, but textFound turns it
                // off, so the column is written as text and no chart is drawn.
                if (textFound)
                    convert1 = false;

                // The target stays column B unless the table has three columns and no text result
                // was found. Only then is column C written and charted as well.
                string secondColLetter = "B";
                if (nNumFields == 3)
                {
                    if(convert1)                                       //Don't write or graph the range values
                        secondColLetter = "C";  
                }

                //Write the array to Excel over the 'Date' range:
                int rowsCoun = DataRecordCount - 1;
                // Both counts hold the last array index, so 4 results fill sheet rows 2 to 5.
                int rowsCounts = DataRecordCount - 1;
                oWS.get_Range("A2", "A" + (2 + rowsCoun)).Value2 = sDate;

                //Write the array to Excel over the result range:
                if (convert1)
                {
                    oWS.get_Range("B2", secondColLetter + (2 + rowsCoun)).Value2 = numberArray;
                }
                else
                {
                    // The text path clears the one-decimal format so results such as "<5" or
                    // "Negative" display unchanged.
                    oWS.get_Range("B1", "C65536").NumberFormat = "General";

                    oWS.get_Range("B2",secondColLetter + (2 + rowsCoun)).Value2 = sFirstMeasurement;
                }

                //Autofit the data columns
               Range c2 = oWS.get_Range("A1", "C1");
               c2.EntireColumn.AutoFit();

                if (convert1)  //If no numeric values, no graph 
                {
                    //Call Graph subroutine to display measurements graph with Title
                    GraphLabs(oWS, DataRecordCount, sLabTest, sCa, sCb, sCc, rowsCounts, secondColLetter, nNumFields);
                }
                //Display the Excel object instance with the lab results spreadsheet and graph
                aEx.Visible = true;
                // Excel is shown even when no chart was drawn, so text-only results still appear
                // as a sheet.
                aEx.UserControl = true;
                aEx.Caption = sLabTest + " " + clsPatient.sPatstat;

            }
            catch (Exception ex)
            {
                sMessage = "Error: ";
                sMessage = sMessage + ex.Message;
                sMessage = sMessage + " Line: ";
                sMessage = sMessage + ex.Source;
                MessageBox.Show(sMessage, "Error");
            }
            finally
            {
                aEx = null;
                aWKB = null;
                oRng = null;
                oWS = null;

                // Force garbage collection.
                System.GC.Collect();
            }
        }


        /// <summary>
        /// Chart steps match GraphMeasurements. It is reached only when at least one result parsed
        /// as a number and none was text, so the charted range holds numbers.
        /// </summary>
        void GraphLabs(_Worksheet oWS, int nRec,string sMst, string sCa, string sCb, string sCc, int nA, string sAB, int nC)
        {
            _Workbook aWKB;
            Series oSeries;
            Range maxval;
            _Chart oCht;
            bool blnLogScale;
            // rowsCountx keeps the last data index and nA becomes the row count: for 4 results
            // rowsCountx is 3 and nA is 4. The source is then B1 to row 5, and the dates are A2 to
            // A5.
            int rowsCountx = nA++;
            int axis = 1;
            string sA = sMst + " - " + clsPatient.sPatName + "  " + clsPatient.sPatChart;
            blnLogScale = true;
            string sY = sCa;
            string sX = sMst;
            aWKB = (Microsoft.Office.Interop.Excel._Workbook)oWS.Parent;
            oCht = (_Chart)aWKB.Charts.Add(Missing.Value, oWS, Missing.Value, Missing.Value);
            // set the data for the chat and choose XlRowCol.xlRows and Name in first column
            maxval = oWS.get_Range("B1", sAB + (nA + 1));
            oCht.SetSourceData(maxval, XlRowCol.xlRows);

            oCht.HasLegend = true;
            oCht.ChartType = XlChartType.xlLineMarkers;
            oCht.HasTitle = true;
            oCht.PlotBy = XlRowCol.xlColumns;
            oCht.ChartTitle.Text = sA;
            // set the sMeasurement Value label for the chat
            oSeries = (Microsoft.Office.Interop.Excel.Series)oCht.SeriesCollection(1);
            oSeries.XValues = oWS.get_Range("A2", "A" + (2 + rowsCountx));
            // move the Chat onto the Worksheet
            oCht.Location(XlChartLocation.xlLocationAsObject, oWS.Name);
            // setting the position for the chat
            maxval = (Microsoft.Office.Interop.Excel.Range)oWS.Rows.get_Item(10, Missing.Value);
            // The chart's top is aligned to row 10 and its left edge to column B, found through
            // the name "Chart 1".
            oWS.Shapes.Item("Chart 1").Top = (float)(double)maxval.Top;
            maxval = (Microsoft.Office.Interop.Excel.Range)oWS.Columns.get_Item(2, Missing.Value);
            oWS.Shapes.Item("Chart 1").Left = (float)(double)maxval.Left;
        }

        /// <summary>
        /// Builds a sample sheet that does not use patient data: five fixed names, a joined-name
        /// formula and random salaries, followed by the quarterly sales block and chart from
        /// DisplayQuarterlySales.
        /// </summary>
        public void TestGraph()
        {
            try
            {
                // Create an Excel object instance
                Excel.Application aEx = new Microsoft.Office.Interop.Excel.Application();

                // Set the sheet as visible:
                aEx.Visible = true;

                _Workbook aWKB = aEx.Workbooks.Add(Missing.Value);
                _Worksheet oWS = (_Worksheet)aWKB.ActiveSheet;


                // Add table headers going cell by cell.
                oWS.Cells[1, 1] = "First Name";
                oWS.Cells[1, 2] = "Last Name";
                oWS.Cells[1, 3] = "Full Name";
                oWS.Cells[1, 4] = "Salary";

                // Format A1:D1 as bold, vertical alignment = center.
                oWS.get_Range("A1", "D1").Font.Bold = true;
                oWS.get_Range("A1", "D1").VerticalAlignment = XlVAlign.xlVAlignCenter;

                // Create an array to multiple values at once.
                string[,] saNames = new string[5, 2];

                saNames[0, 0] = "John";
                saNames[0, 1] = "Smith";
                saNames[1, 0] = "Tom";
                saNames[1, 1] = "Brown";
                saNames[2, 0] = "Sue";
                saNames[2, 1] = "Thomas";
                saNames[3, 0] = "Jane";
                saNames[3, 1] = "Jones";
                saNames[4, 0] = "Adam";
                saNames[4, 1] = "Johnson";

                //Fill A2:B6 with an array of values (First and Last Names).
                oWS.get_Range("A2", "B6").Value2 = saNames;

                //Fill C2:C6 with a relative formula (=A2 & " " & B2).
                Range oRng = oWS.get_Range("C2", "C6");
                // One formula is assigned to the five-cell range and Excel adjusts it per row, so
                // C3 holds =A3 & " " & B3.
                oRng.Formula = "=A2 & \" \" & B2";

                //Fill D2:D6 with a formula(=RAND()*100000) and apply format.
                oRng = oWS.get_Range("D2", "D6");
                // RAND recalculates on every sheet recalculation, so the salaries change each
                // time.
                oRng.Formula = "=RAND()*100000";
                oRng.NumberFormat = "$0.00";

                //AutoFit columns A:D.
                oRng = oWS.get_Range("A1", "D1");
                oRng.EntireColumn.AutoFit();

                
                // The sales block starts in column E, to the right of the four name and salary
                // columns.
                DisplayQuarterlySales(oWS);

                // Show current Excel sheet to the user.  
                aEx.Visible = true;
                // Excel was already made visible above; UserControl hands the instance to the user
                // so it stays open after this method returns.
                aEx.UserControl = true;
            }
            catch (Exception ex)
            {
                String errorMessage;
                errorMessage = "Error: ";
                errorMessage = String.Concat(errorMessage, ex.Message);
                errorMessage = String.Concat(errorMessage, " Line: ");
                errorMessage = String.Concat(errorMessage, ex.Source);

                MessageBox.Show(errorMessage, "Error");
            }
        }

        //Private Subroutines
  
        void DisplayQuarterlySales(_Worksheet oWS)
        {
            _Workbook werkbook;
            Series seriesCollection;
            Range range, c1, c2;
            _Chart chartPage;

            string s;
            int iQuarters = 4;
            // Asks about 4, then 3, then 2 quarters and stops at the first Yes. If every answer is
            // No, the last decrement leaves iQuarters at 1, so one quarter is shown.
            for (iQuarters = 4; iQuarters >= 2; iQuarters--)
            {
                s = "Enter sales data for ";
                s = s + iQuarters;
                s = s + " quarter(s)?";
                DialogResult iRet = MessageBox.Show(s, "Quarterly Sales?", MessageBoxButtons.YesNo);
                if (iRet == DialogResult.Yes) break;
            }

            s = "Displaying data for ";
            s = s + iQuarters;
            s = s + " quarter(s).";
            MessageBox.Show(s, "Quarterly Sales");

            // Quarter headers.
            range = oWS.get_Range("E1", "E1").get_Resize(Missing.Value, iQuarters);
            // Resize widens E1 to iQuarters columns. COLUMN()-4 gives 1 for E and 2 for F, and
            // CHAR(10) puts "Sales" on a second line, which WrapText makes visible.
            range.Formula = "=\"Q\" & COLUMN()-4 & CHAR(10) & \"Sales\"";
            range.Orientation = 38;
            range.WrapText = true;
            range.Interior.ColorIndex = 36;

            // Random sales values.
            range = oWS.get_Range("E2", "E6").get_Resize(Missing.Value, iQuarters);
            // The resized E2:E6 block holds one random value for each of the five names and each
            // chosen quarter.
            range.Formula = "=RAND()*100";
            range.NumberFormat = "$0.00";

            // Thin borders frame the header row and the five value rows across all chosen
            // quarters.
            range = oWS.get_Range("E1", "E6").get_Resize(Missing.Value, iQuarters);
            range.Borders.Weight = XlBorderWeight.xlThin;

            // Totals row.
            range = oWS.get_Range("E8", "E8").get_Resize(Missing.Value, iQuarters);
            // The relative SUM shifts per column, so F8 holds =SUM(F2:F6).
            range.Formula = "=SUM(E2:E6)";
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDouble;
            range.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThick;


            // Add Chart
            werkbook = (_Workbook)oWS.Parent;
            // With every argument missing, Charts.Add creates a standalone chart, which is
            // embedded in oWS further down.
            chartPage = (_Chart)werkbook.Charts.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            range = oWS.get_Range("E2:E6", Missing.Value).get_Resize(Missing.Value, iQuarters);
            // Plotting by columns gives one 3-D column series per quarter over the five name rows.
            chartPage.ChartWizard(range, Excel.XlChartType.xl3DColumn, Missing.Value, Excel.XlRowCol.xlColumns,
                                  Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            // Define X Values.
            seriesCollection = (Series)chartPage.SeriesCollection(1);
            // The first names in A2:A6 become the category labels shared by all series.
            seriesCollection.XValues = oWS.get_Range("A2", "A6");

            // Define Series Names.
            for (int i = 1; i <= iQuarters; i++)
            {
                // Each series i is named by the formula ="Qi", so the second series shows Q2.
                seriesCollection = (Series)chartPage.SeriesCollection(i);
                s = "=\"Q";
                s = s + i;
                s = s + "\"";
                seriesCollection.Name = s;
            }

            // Move Chart below Data.
            chartPage.Location(XlChartLocation.xlLocationAsObject, oWS.Name);
            c1 = (Range)oWS.Rows.get_Item(10, Missing.Value);
            // As in the patient charts, "Chart 1" is placed with its top at row 10 and its left
            // edge at column B.
            oWS.Shapes.Item("Chart 1").Top = (float)(double)c1.Top;
            c2 = (Range)oWS.Columns.get_Item(2, Missing.Value);
            oWS.Shapes.Item("Chart 1").Left = (float)(double)c2.Left;
        }

    }    
}
