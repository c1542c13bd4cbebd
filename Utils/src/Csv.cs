/*
 * Turns comma-separated text into a DataTable whose columns come from the first line and whose
 * rows come from every later non-empty line. ImportCsvFile reads a whole file and hands the text
 * to ImportCsvContent, which does all parsing. An optional mapping config names columns whose
 * values are left unset.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace Utils
{
    /// <summary>
    /// Summary description for Csv.
    /// </summary>
    public class Csv
    {
        public Csv()
        {
        }

        #region Public methods
        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_CsvFile"></param>
        /// <param name="x_Config"></param>
        /// <returns></returns>
        public static DataTable ImportCsvFile(string x_CsvFile, Utils.DataMapping.Mapping.DataTableMappingConfig x_Config = null)
        {
            // The whole file is read into memory before parsing begins.
            StreamReader sr = new StreamReader(x_CsvFile);
            string strCsv = sr.ReadToEnd();
            sr.Close();

            return ImportCsvContent(strCsv, x_Config);
        }

        /// <summary>
        /// CSV values are separated by a comma.
        /// </summary>
        /// <param name="x_CsvContent"></param>
        /// <param name="x_Config"></param>
        /// <returns></returns>
        public static DataTable ImportCsvContent(string x_CsvContent, Utils.DataMapping.Mapping.DataTableMappingConfig x_Config = null)
        {
            DataTable dt = null;
            char[] chDelimiterLine = { '\n' };
            char[] chDelimiterField = { ',' };
            // Splitting only on '\n' leaves a trailing '\r' on CRLF lines; it is stripped per
            // value below.
            string[] astrLines = x_CsvContent.Split(chDelimiterLine);
            int i = 0;
            dt = new DataTable();

            foreach (string curLine in astrLines)
            {
                // Empty lines produce no row, but the line counter still advances past them.
                if (curLine != null && curLine != string.Empty)
                {
                    string curLine2 = curLine;

                    // Commas are not interpreted inside quotes, so a quoted value containing a
                    // comma is split into separate fields.
                    string[] astrValues = curLine2.Split(chDelimiterField);
                    DataRow dr = null;

                    // No row is built for the header line, because no columns exist yet at that
                    // point.
                    if (dt.Columns.Count > 0)
                    {
                        dr = dt.NewRow();
                    }

                    int iValueCount = 0;

                    foreach (string curValue in astrValues)
                    {

                        // remove all characters which don't belong to value
                        string strCleanValue = Regex.Replace(curValue, "[\n\r\t]+", "", RegexOptions.Multiline);

                        // Only the very first split line becomes headers; if it is empty, no
                        // columns are created and every later line adds only empty rows, e.g.
                        // "\nA,B" yields no columns.
                        if (i == 0)
                        {
                            DataColumn dc = new DataColumn();
                            dc.ColumnName = strCleanValue;
                            dt.Columns.Add(dc);
                        }
                        else
                        {
                            bool bInsertValue = false;

                            // 2004-06-07: prevents app from crashing, if a value doesn't
                            // correspond with a column - especially the last column in case
                            // of a LF-CR at the end
                            if (iValueCount < dt.Columns.Count)
                            {
                                // Values beyond the column count are dropped; missing trailing
                                // values leave those fields DBNull.
                                if (x_Config == null)
                                {
                                    dr[dt.Columns[iValueCount].ColumnName] = strCleanValue;
                                }
                                else if (x_Config.ExcludedColumnNames.Contains(dt.Columns[iValueCount].ColumnName))
                                {
                                    // A value whose column is listed in ExcludedColumnNames is
                                    // skipped, so the field stays DBNull while the column itself
                                    // remains.
                                    bInsertValue = false;
                                }
                                else
                                {
                                    bInsertValue = true;

                                }

                                if (bInsertValue == true)
                                {
                                    dr[dt.Columns[iValueCount].ColumnName] = strCleanValue;
                                }

                            }

                            // Counts positions even for excluded columns, so later values stay
                            // aligned with their headers.
                            iValueCount++;
                        }
                    }
                    // Null only for the header line, since every other line creates a row once
                    // columns exist.
                    if (dr != null)
                    {
                        dt.Rows.Add(dr);
                    }
                }

                // Counts every split line, empty ones included, so the header test depends on raw
                // line position.
                i++;
            }

            return dt;
        }
        #endregion Public methods
    }
}
