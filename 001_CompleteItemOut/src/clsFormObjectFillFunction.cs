/*
 * Loads SQL query results into WinForms list views, combo boxes, checked lists and grids, and
 * adjusts those controls and their fonts afterwards. The fill methods run a query on this
 * instance's clsConnect connection and read layout and format codes packed into each result
 * column's caption. They then convert cell text through clsPublicSQL before adding rows. The other
 * methods work on grids that are already filled: they find, select and read rows by a key column
 * counted from the right, read check-box state and spread spare width across visible columns.
 * Several methods catch exceptions and write them to the log through clsError instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient ;
using System.Data;
using System.Drawing;


namespace CompleteItemOut
{
    class clsFormObjectFillFunction
    {
        /// <summary>
        /// Appended to each logged error message so the log shows which class failed.
        /// </summary>
        private static string CLASS_NAME = "clsFormObjectFillFunction";

        /// <summary>
        /// Each instance owns its own logger, SQL helper and connection object, created in the
        /// constructor, and every query in this class runs through that one connection.
        /// </summary>
        private clsError cErr;
        private clsPublicSQL cSQL;
        private clsConnect oConect;

        public clsFormObjectFillFunction()
        {
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            oConect = new clsConnect();
        }
        /// <summary>
        /// Runs the query only to read its column captions. For each column it appends to
        /// lstPurchOrderLineColumn the name part of the caption, which is the text after ';' in the
        /// segment before the first ':'. With blnFirstColumnLP the entry "key" goes first, so list
        /// positions line up with a list view that starts with a counter column. Entries are
        /// appended, so positions match only when the caller passes an empty list. The list view
        /// and width arguments are not used.
        /// </summary>
        public void FillListViewGetColumn(ListView oListView, string strSQL,bool blnFirstColumnLP,int intWidthFirstColumnLp, ref List<string> lstPurchOrderLineColumn)
        {
            try
            {
                SqlCommand oCommand = new SqlCommand(strSQL, oConect.Connection);
                SqlDataAdapter oAdapter = new SqlDataAdapter(oCommand);
                DataTable oTable = new DataTable();
                oAdapter.Fill(oTable);
                string[] arrFormat;
                string[] arrFormatSplit;
                string strColumnFormat = "";
                string[] arrFormatColumn = new string[oTable.Columns.Count];
                ColumnHeader oListViewHeader = new ColumnHeader();
                if (blnFirstColumnLP)
                {
                    strColumnFormat = "key";
                    lstPurchOrderLineColumn.Add("key");
                }

                foreach (DataColumn oColumn in oTable.Columns)
                {
                    arrFormat = oColumn.Caption.Split(':');
                    if (arrFormat.Length > 0)
                    {
                        strColumnFormat = arrFormat[0].ToString();
                        arrFormatSplit = strColumnFormat.Split(';');
                        // A caption whose first segment has no ';' throws here; the catch logs it
                        // and the list keeps only the names added before that column.
                        lstPurchOrderLineColumn.Add(arrFormatSplit[1]);
                    }

                }
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":FillListViewGetColumn:" + CLASS_NAME);
            }
        }
        /// <summary>
        /// Each caption encodes its column as colon-separated segments: header;name, width,
        /// alignment number, type code, tag. For example "Price;price:80:1:P" gives header Price,
        /// width 80, alignment 1 (Right in HorizontalAlignment) and values passed through
        /// ConvertPrice. Columns are built only when the list view has none. On later calls the
        /// existing headers stay and only the type codes are read again, so the query must keep
        /// returning the same columns.
        /// </summary>
        public void FillListView(ListView oListView , string strSQL,bool blnFirstColumnLP,int intWidthFirstColumnLp)
        {
            try
            {
                int intnumColumn = 0;

                // Items are cleared on every call but columns are kept, which lets repeated
                // refreshes reuse the header layout built on the first call.
                oListView.Items.Clear();
                SqlCommand oCommand = new SqlCommand(strSQL, oConect.Connection);
                SqlDataAdapter oAdapter = new SqlDataAdapter(oCommand);
                DataTable oTable = new DataTable();
                oAdapter.Fill(oTable);
                string[] arrFormat;
                string[] arrFormatSplit;
                string strColumnFormat = "";
                // Holds one type code per result column, indexed like the DataTable columns, and
                // drives the conversion switch below; a column without a fourth segment keeps null
                // and falls to the default branch.
                string[] arrFormatColumn = new string[oTable.Columns.Count];
                ColumnHeader oListViewHeader;
                DataColumn oColumn;
                


                if (oListView.Columns.Count == 0)
                {
                    oListViewHeader = new ColumnHeader();
                    // The counter column is added before the data columns, so data column j ends
                    // up at list view column j + 1.
                    if (blnFirstColumnLP)
                    {
                        oListViewHeader.Text = "Lp.";
                        oListViewHeader.Width = intWidthFirstColumnLp;
                        oListView.Columns.Add(oListViewHeader);
                        oListViewHeader.Tag = "key";
                    }

                    foreach (DataColumn oclumn in oTable.Columns)
                    {

                        oColumn = oclumn;
                        oListViewHeader = new ColumnHeader();
                        arrFormat = oColumn.Caption.Split(':');
                        if (arrFormat.Length > 0)
                        {
                            strColumnFormat = arrFormat[0].ToString();
                            arrFormatSplit = strColumnFormat.Split(';');
                            oListViewHeader.Text = arrFormatSplit[0].ToString();
                            

                        }
                        if (arrFormat.Length > 1)
                        {
                            oListViewHeader.Width = Convert.ToInt32(arrFormat[1]);
                        }
                        if (arrFormat.Length > 2)
                        {
                            oListViewHeader.TextAlign = (HorizontalAlignment)Convert.ToInt32(arrFormat[2]);
                        }
                        if (arrFormat.Length > 3)
                        {
                            arrFormatColumn[intnumColumn] = arrFormat[3].ToString();
                            // Type code K zeroes the width, so the column holds a value without
                            // showing it.
                            if (arrFormat[3].ToString() == "K")
                            {
                                oListViewHeader.Width = 0;
                            }
                        }
                        if (arrFormat.Length > 4)
                        {
                            oListViewHeader.Tag = arrFormat[4].ToString();
                        }


                        oListView.Columns.Add(oListViewHeader);
                        intnumColumn++;
                    }
                }
                else
                {
                    foreach (DataColumn oclumn in oTable.Columns)
                    {
                        oColumn = oclumn;
                        arrFormat = oColumn.Caption.Split(':');
                        if (arrFormat.Length > 3)
                        {
                            arrFormatColumn[intnumColumn] = arrFormat[3].ToString();
                        }
                        intnumColumn++;
                    }
                }
               
            

                 int i = 0;
                 int intrownum = Convert.ToInt32(oTable.Rows.Count);
                 foreach (DataRow oRow in oTable.Rows)
                 {
                     i++;
                     // Sized by the list view's columns, not the table's, so an existing column
                     // set smaller than the query result throws on indexing; the fill then stops
                     // and is logged, with the rows added so far.
                     string[] row = new string[oListView.Columns.Count];
                     if (blnFirstColumnLP)
                     {
                         // The counter is 1-based: the third row shows 3.
                         row[0] = i.ToString();
                     }
                     for (int j = 0; j < oTable.Columns.Count; j++)
                     {
                         if (blnFirstColumnLP)
                         {
                             // D goes through ConvertData, P ConvertPrice, Q ConvertQuantity, S
                             // ConvertQuantitySimply, and I1 to I4 through ConvertPrice with 1 to
                             // 4 as the second argument; any other code, or none, copies the raw
                             // text.
                             switch (arrFormatColumn[j])
                             {
                                 case "D": row[j + 1] = cSQL.ConvertData(oRow[j].ToString()); break;
                                 case "P": row[j + 1] = cSQL.ConvertPrice(oRow[j].ToString()); break;
                                 case "Q": row[j + 1] = cSQL.ConvertQuantity(oRow[j].ToString()); break;
                                 case "S": row[j + 1] = cSQL.ConvertQuantitySimply(oRow[j].ToString()); break;
                                 case "I4": row[j + 1] = cSQL.ConvertPrice(oRow[j].ToString(),4); break;
                                 case "I3": row[j + 1] = cSQL.ConvertPrice(oRow[j].ToString(),3); break;
                                 case "I2": row[j + 1] = cSQL.ConvertPrice(oRow[j].ToString(),2); break;
                                 case "I1": row[j + 1] = cSQL.ConvertPrice(oRow[j].ToString(),1); break;
                                 default : row[j + 1] = oRow[j].ToString(); break;
                             }
                         }
                         else
                         {
                             // Same mapping without the counter column, so table column j fills
                             // list view column j.
                             switch (arrFormatColumn[j])
                             {
                                 case "D": row[j] = cSQL.ConvertData(oRow[j].ToString()); break;
                                 case "P": row[j] = cSQL.ConvertPrice(oRow[j].ToString()); break;
                                 case "Q": row[j] = cSQL.ConvertQuantity(oRow[j].ToString()); break;
                                 case "S": row[j] = cSQL.ConvertQuantitySimply(oRow[j].ToString()); break;
                                 case "I4": row[j] = cSQL.ConvertPrice(oRow[j].ToString(),4); break;
                                 case "I3": row[j] = cSQL.ConvertPrice(oRow[j].ToString(),3); break;
                                 case "I2": row[j] = cSQL.ConvertPrice(oRow[j].ToString(),2); break;
                                 case "I1": row[j] = cSQL.ConvertPrice(oRow[j].ToString(),1); break;
                                 default : row[j] = oRow[j].ToString(); break;
                             }
                         }
                     }
                     oListView.Items.Add(new ListViewItem(row));
                 }
             
             
              }
              catch (Exception ex)
              {
                  cErr.SaveErrLog(ex.Message + ":FillListView:" + CLASS_NAME);
              
              
              
              }
            
        
        }

        /// <summary>
        /// Binds only when the result has exactly two columns: the first column's name becomes
        /// ValueMember and the second DisplayMember. Any other column count leaves the combo box
        /// unbound. Only SqlException is caught here, so other failures reach the caller.
        /// </summary>
        public void FillCombBoxFromSQL(ComboBox DataCombo, string strSQL, int intKeySet)
        {
            SqlCommand cmd;
            SqlDataAdapter da;
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();

            try 
            {
                cmd = new SqlCommand(strSQL,oConect.Connection);
                da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dt = ds.Tables[0];

                if (dt.Columns.Count == 2)
                {
                    string strValueMember = dt.Columns[0].ColumnName ;
                    string strDisplayMember = dt.Columns[1].ColumnName ;

                    DataCombo.DataSource = dt;
                    DataCombo.DisplayMember = strDisplayMember;
                    DataCombo.ValueMember = strValueMember;
                    
 
                }
                // A positive value selects that list position, for example 2 selects the third
                // row; 0 or less leaves the selection as binding left it.
                if (intKeySet > 0)
                {
                    DataCombo.SelectedIndex = intKeySet;
                }
            }
         
            
            catch (SqlException sq)
            {
                cErr.SaveErrLog(sq.Message + ":" +  CLASS_NAME + ":FillCombBoxFromSQL");
                return;
            }

            

        }
        /// <summary>
        /// Appends, without clearing, the value of each row's column named Key, skipping empty
        /// values; the query must return a column with that name.
        /// </summary>
        public void FillListBoxCheckFromSQL(CheckedListBox oCheckList, string strSQL,int intKeySet)
        {
            SqlCommand cmd;
            SqlDataReader dr;
            string strtxt = "";
            try
            {
                cmd = new SqlCommand(strSQL, oConect.Connection);
                dr = cmd.ExecuteReader();
                while(dr.Read())
                {
                    strtxt = dr["Key"].ToString();
                    if (strtxt.Length > 0)
                    {
                        oCheckList.Items.Add(strtxt);
                    }
                    
                }
                dr.Close();

            }
            catch (SqlException sq)
            {
                cErr.SaveErrLog(sq.Message + ":" + CLASS_NAME + ":FillListBoxCheckFromSQL");
                return;
            }

        }

        /// <summary>
        /// Widens the first column by one font-size step per extra digit in the item count. With
        /// base width 30, font size 8 and 150 items (three digits) the width becomes 30 + 2 * 8 =
        /// 46. A base width of 0 or less leaves the column alone. SmallImageList is read before
        /// that check, so the list view needs one assigned.
        /// </summary>
        public void SetWidthFirstColumnWitchCheck(ListView oListView,int intFirstColumnWidth)
        { 
            int intLoopItem =  oListView.Items.Count;
            int intImageSize =  oListView.SmallImageList.ImageSize.Width;
            int inCharSize = Convert.ToInt32(oListView.Font.Size);

            int intMaxWidth = intFirstColumnWidth ;
            if (intFirstColumnWidth > 0)
            {
                if (intLoopItem.ToString().Length > 1)
                {
                    intMaxWidth = intMaxWidth + (intLoopItem.ToString().Length - 1) * inCharSize;
                }
                oListView.Columns[0].Width = intMaxWidth;
               
            }
  
     
        
        }
       
        /// <summary>
        /// The command built here has no connection; the overload below attaches the instance's one
        /// before filling.
        /// </summary>
        public void FillDataGridView(DataGridView DataGridView, string strSQL)
        {
            FillDataGridView(DataGridView, new SqlCommand(strSQL));
        }

        // Polecenie z wartościami jako SqlParameter; wykonywane na połączeniu programu
        public void FillDataGridView(DataGridView DataGridView, SqlCommand cmd)
        {               
            // Each caption holds colon-separated segments: header;name, control type (TXT, PIC,
            // CHK), key flag Y or N, type code, width, alignment, editable flag, back color and
            // fore color. For example, "Qty;qty:TXT:N:Q:60:64:N:NULL:NULL" gives a text column
            // named qty with ConvertQuantity values, width 60 and alignment 64 (MiddleRight).
            // Columns are added, never removed, on each call.
            SqlDataAdapter da;
            DataTable dt = new DataTable();
            bool blnfirstcolumkey = false;
            clsFile cFile = new clsFile();

            try
            {
                cmd.Connection = oConect.Connection;
                da = new SqlDataAdapter(cmd);
                da.Fill(dt);

               
                // These values are declared outside the column loop, so a caption with fewer
                // segments inherits the previous column's settings for the ones it lacks.
                string strColFormatKeyText = "";
                string[] arrFormat;
                string[] arrFormatSplit;
                string strHeaderText = "";
                string strName = "";
                string strType = "TXT";
                string strisKey = "N";
                string strReadLine = "N";
                string strColor = "NULL";
                string strColorFont = "NULL";
                int inthidden = 0;
                int intWidth = 0;
                int intCellsStyle = 0;
                DataGridViewColumn oColumn = null;
                bool blntagkey = false;
                
                string[] arrFormatTag;

                // Indexed by the count of non-key columns added so far, so entry j matches grid
                // column j even when a key column is skipped.
                string[] arrFormatColumn = new string[dt.Columns.Count];
                
                foreach (DataColumn oclumn in dt.Columns)
                {
                    arrFormat = oclumn.Caption.Split(':');
                    if (arrFormat.Length > 0)
                    {

                        strColFormatKeyText = arrFormat[0].ToString();
                        string[] arrColFormatKeyText = strColFormatKeyText.Split(';');
                      
                        
                        strHeaderText = arrColFormatKeyText[0];
                        strName = arrColFormatKeyText[1];
                    }

                    if (arrFormat.Length > 1)
                    {
                        strType = arrFormat[1];
                        switch (strType)
                        {
                            case "TXT": oColumn = new DataGridViewTextBoxColumn();  break;
                            case "PIC": oColumn = new DataGridViewImageColumn();  break;
                            case "CHK": oColumn = new DataGridViewCheckBoxColumn();  break;
                            default : oColumn = new DataGridViewTextBoxColumn();  break;
                        }
                        
                    }
                    if (arrFormat.Length > 2)
                    {
                        strisKey = arrFormat[2];
                        // A key column sets blntagkey for the whole fill; its values later go into
                        // each row's header cell, which assumes it is result column 0.
                        if (strisKey == "Y")
                        {
                            blntagkey = true;
                        }
                        

                    }
                    if (arrFormat.Length > 3)
                    {
                        if (strisKey == "N")
                        {

                            string strTest = arrFormat[3];
                            arrFormatColumn[inthidden] = arrFormat[3].ToString();
                        }              
                    }

                    if (arrFormat.Length > 4)
                    {
                        intWidth = Convert.ToInt32(arrFormat[4]);
 
                    }

                    if (arrFormat.Length > 5)
                    {
                        intCellsStyle = Convert.ToInt32(arrFormat[5]);
                    }

                     if (arrFormat.Length > 6)
                     {
                         strReadLine = arrFormat[6];
                     }
                     if (arrFormat.Length > 7)
                     {
                         strColor = arrFormat[7];
                     }

                     if (arrFormat.Length > 8)
                     {
                         strColorFont = arrFormat[8];
                     }

                     if (strisKey == "N")
                     {

                         oColumn.HeaderText = strHeaderText;
                         oColumn.Name = strName;
                         // Width 0 hides the column, and the width is still raised to at least
                         // MinimumWidth because a DataGridViewColumn rejects smaller widths.
                         if (intWidth == 0)
                         {
                             oColumn.Visible = false;
                         }
                         oColumn.Width = Math.Max(intWidth, oColumn.MinimumWidth);

                         oColumn.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)intCellsStyle;
                         oColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)intCellsStyle;

                         // The column is editable only when cSQL.TBool returns true for the
                         // seventh segment.
                         oColumn.ReadOnly = !cSQL.TBool(strReadLine);
                         // The literal text NULL keeps the grid's default color; any other text is
                         // looked up as a color name.
                         if (strColor != "NULL")
                         {
                             oColumn.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(strColor);
                         }
                         if (strColorFont != "NULL")
                         {
                             oColumn.DefaultCellStyle.ForeColor = System.Drawing.Color.FromName(strColorFont);
                         }
                         inthidden++;
                         DataGridView.Columns.Add(oColumn);
                     }
                     else
                     {
                         // The key column's width and alignment go to the row header instead of a
                         // data column.
                         DataGridView.RowHeadersWidth = intWidth;
                         DataGridView.RowHeadersDefaultCellStyle.Alignment = (DataGridViewContentAlignment)intCellsStyle;
                     }
                }

                int introw = 0;
                bool blnnewrow = false;



                string[] arrTagKey ;

                 
                foreach (DataRow oRow in dt.Rows)
                {
                    introw++;
                    string[] row = new string[DataGridView.Columns.Count];

                   

                    DataGridViewRow itemRow = new DataGridViewRow();
                    // The first row is added to the grid empty and filled in place; later rows are
                    // clones of row 0, which gives them its cells, and are added after filling.
                    if (DataGridView.RowCount <= 0)
                    {
                        DataGridView.Rows.Add(itemRow);
                        blnnewrow = true; 
                    }
                    else
                    { 
                        itemRow = (DataGridViewRow)DataGridView.Rows[0].Clone();
                        blnnewrow = false;
                    }
                    
                    int inifkeyfromgrid = 0;
                    if (blntagkey)
                    {
                        inifkeyfromgrid = 1;
                    }
                    char chrTyldaKey = '±';

                    // With a key column, result column j + 1 feeds grid column j, because the key
                    // at index 0 has no grid column.
                    for (int j = 0; j < dt.Columns.Count - inifkeyfromgrid; j++)
                    {
                        strType = arrFormatColumn[j];
                        switch (strType)
                        {
                            // Type T splits the value at '±'. The text before it shows in the cell
                            // and the text after it becomes the cell Tag. The tag's first ';' part
                            // is split at ':' and its second piece names the back color, so
                            // "Open±C:Red;x" shows Open on a Red cell. A tag part with no ':'
                            // throws and ends the fill.
                            case "T":
                                arrTagKey = oRow[j + inifkeyfromgrid].ToString().Split(chrTyldaKey);
                                itemRow.Cells[j].Value = arrTagKey[0].ToString();
                                if (arrTagKey.Length > 1)
                                {
                                    itemRow.Cells[j].Tag = arrTagKey[1];
                                    string[] arrKeySetColor = arrTagKey[1].Split(';');
                                    if (arrKeySetColor.Length > 0)
                                    {
                                        string[] arrKeySetSetColor = arrKeySetColor[0].Split(':');
                                        itemRow.Cells[j].Style.BackColor = System.Drawing.Color.FromName(arrKeySetSetColor[1]);
                                    }
                                }
                                break;
                            case "D": itemRow.Cells[j].Value = cSQL.ConvertData(oRow[j + inifkeyfromgrid].ToString()); break; 
                            case "P": itemRow.Cells[j].Value = cSQL.ConvertPrice(oRow[j + inifkeyfromgrid].ToString()); break;
                            case "Q": itemRow.Cells[j].Value = cSQL.ConvertQuantity(oRow[j + inifkeyfromgrid].ToString()); break;
                            case "QS": itemRow.Cells[j].Value = cSQL.ConvertQuantitySimply(oRow[j + inifkeyfromgrid].ToString()); break;
                            case "W": itemRow.Cells[j].Value = cSQL.ConvertWeight(oRow[j + inifkeyfromgrid].ToString()); break;
                            // Type X depends on the grid column's cell type: image cells load a
                            // picture file, check-box cells turn Y into TRUE and anything else
                            // into FALSE, and other cell types leave the cell untouched.
                            case "X":
                                switch (DataGridView.Columns[j].CellType.Name)
                                {
                                    case "DataGridViewImageCell":
                                        // Empty text and the text NULL leave the image cell null.
                                        if (oRow[j].ToString() != null && oRow[j + inifkeyfromgrid].ToString()!= "" && oRow[j + inifkeyfromgrid].ToString() != "NULL")
                                        {
                                            arrTagKey = oRow[j + inifkeyfromgrid].ToString().Split(chrTyldaKey);
                                            // A value without a directory part is taken as a file
                                            // name under clsPublicVariables.gstrAppPatchBitmap;
                                            // backslashes are then swapped for the platform's
                                            // separator before loading.
                                            if (cFile.GetDirectoryFormFullPath(arrTagKey[0]) == "")
                                            {
                                                arrTagKey[0] = clsPublicVariables.gstrAppPatchBitmap + @"\" + arrTagKey[0];
                                            }
 
                                            System.Drawing .Image oimg = System.Drawing.Image.FromFile(arrTagKey[0].Replace('\\', System.IO.Path.DirectorySeparatorChar));
                                            itemRow.Cells[j].Value = oimg;
                                            
                                            if (arrTagKey.Length > 1)
                                            {
                                                itemRow.Cells[j].Tag = arrTagKey[1];
                                                 // teraz kolory jak trzeba ustawic to dla danego pola
                                                string[] arrKeySetColor = arrTagKey[1].Split(';');
                                                if (arrKeySetColor.Length > 0)
                                                {
                                                    string[] arrKeySetSetColor = arrKeySetColor[0].Split(':');
                                                    itemRow.Cells[j].Style.BackColor = System.Drawing.Color.FromName(arrKeySetSetColor[1]);
                                                }
                                            }

                                        }
                                        else
                                        {
                                            itemRow.Cells[j].Value = null;
                                        }
                                        
                                       
                                        break;
                                    case "DataGridViewCheckBoxCell":
                                        if (oRow[j + inifkeyfromgrid].ToString() == "Y")
                                        {
                                            itemRow.Cells[j].Value = "TRUE";
                                        }
                                        else
                                        {
                                            itemRow.Cells[j].Value = "FALSE"; 
                                        };
                                        break;                                
                                }                        
                                break;
                            default: itemRow.Cells[j].Value = oRow[j + inifkeyfromgrid].ToString(); break;                        
                        }
                        // Runs once per data column but writes the same header each time: "12:Row
                        // A" sets header Tag 12 and text Row A, while a value without ':' gets Tag
                        // "0" and the whole value as text.
                        if (blntagkey)
                            {
                              arrFormatTag = oRow[0].ToString().Split(':');
                              if (arrFormatTag.Length > 1)
                              {
                                  itemRow.HeaderCell.Tag = arrFormatTag[0].ToString();
                                  itemRow.HeaderCell.Value = arrFormatTag[1].ToString();
                              }
                              else
                              {
                                  itemRow.HeaderCell.Tag = "0";
                                  itemRow.HeaderCell.Value = oRow[0].ToString();
                              }
                                
                          }
                            
                       }
                    // The first row was added before its cells were filled, so only cloned rows
                    // are added here.
                    if (!blnnewrow)
                    {   
                        DataGridView.Rows.Add(itemRow);
                    }
                    
                }
            }
             catch (Exception ex)
              {
                  // Any failure stops the fill and is logged; rows already added stay in the grid.
                  cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":FillDataGridView");
              }  

        }
                
        /// <summary>
        /// Returns the same Font object when it is null or already that size, otherwise a new font
        /// that differs only in size.
        /// </summary>
        public Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                float f = font.Size;
                if (f != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }
        /// <summary>
        /// Rebuilds the style as Bold or Regular alone, so italic, underline or strikeout on the
        /// input are dropped whenever the bold state changes; an unchanged bold state returns the
        /// same object.
        /// </summary>
        public Font ChangeFontBold(Font font, bool blnBold)
        {
            if (font != null)
            {
                bool f = font.Bold;
                if (f != blnBold)
                {
                    if (blnBold)
                    {
                        font = new Font(font.Name, font.Size, FontStyle.Bold, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                     }
                     if (!blnBold)
                     {
                         font = new Font(font.Name, font.Size, FontStyle.Regular, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                     }

                }
            }
            return font;
        }

     
        /// <summary>
        /// Returns true when any row is selected and puts that row's index in intRowSelect; with
        /// several selected rows the index is the one enumerated last. With nothing selected
        /// intRowSelect keeps its incoming value.
        /// </summary>
        public bool IsSelectedGridLine(DataGridView oDataGrid, ref int intRowSelect)
        {
            DataGridViewSelectedRowCollection list = oDataGrid.SelectedRows;
            BaseCollection p;
            bool b = false;
                
            try
            {
                DataGridViewSelectedRowCollection selRow = oDataGrid.SelectedRows;
                foreach (DataGridViewRow row in selRow)
                {
                    if (row.Selected)
                    {
                        intRowSelect = row.Index;
                        b = true;
                        
                    }
                }

            }
            catch (SqlException sq)
            {
                b = false;
                cErr.SaveErrLog(sq.Message + ":" + CLASS_NAME + ":IsSelectedGridLine");
                return b;
            }
            return b;

        }

        /// <summary>
        /// Finds the first row whose key cell, counted from the right (1 is the last column),
        /// equals strKeySelect and selects it without clearing other selections; the loop stops at
        /// that match.
        /// </summary>
        public bool SelectedGridLine(DataGridView oDataGrid, string strKeySelect,int intKeyNumColumnFromEnd)
        {
            bool b = false;
            
            try
            {
                string s = "";
                for (int i = 0; i < oDataGrid.RowCount  ; i++)
                {

                    s =  oDataGrid.Rows[i].Cells[oDataGrid.Columns.Count -intKeyNumColumnFromEnd].Value.ToString();
                    if (s == strKeySelect)
                    {
                        oDataGrid.Rows[i].Selected = true;
                        break;
                    }                    
                }
            }
            catch (SqlException sq)
            {
                b = false;
                cErr.SaveErrLog(sq.Message + ":" + CLASS_NAME + ":SelectedGridLine");
                return b;
            }

            return b;
            
        }

        /// <summary>
        /// Acts only when the column at intColCheck uses check-box cells. It then appends to the
        /// list the index of each row whose cell 0 value reads true in any letter case, and returns
        /// true when at least one index was added.
        /// </summary>
        public bool GetCheckedRowsGrid(DataGridView oDataGrid, int intColCheck,ref List<int> lstRowsIndex) 
        {
            bool b= false;
            string s = "N";

            if (oDataGrid.Columns[intColCheck].CellType.Name == "DataGridViewCheckBoxCell")
            {
                for (int i = 0; i < oDataGrid.Rows.Count; i++)
                {
                    
                    s = oDataGrid.Rows[i].Cells[0].Value.ToString();
                    if (s.ToLower() == "true")
                    {
                        lstRowsIndex.Add(oDataGrid.Rows[i].Index);
                        b = true;
                    }
                }

            }

            return b;
        
        }

        /// <summary>
        /// Same test as GetCheckedRowsGrid, but it stops at the first checked row and reports only
        /// whether one exists.
        /// </summary>
        public bool IsCheckedRowsGrid(DataGridView oDataGrid, int intColCheck)
        {
            bool b = false;
            string s = "";

            if (oDataGrid.Columns[intColCheck].CellType.Name == "DataGridViewCheckBoxCell")
            {
                for (int i = 0; i < oDataGrid.Rows.Count; i++)
                {

                    s = oDataGrid.Rows[i].Cells[0].Value.ToString();
                    if (s.ToLower() == "true")
                    {
                        b = true;
                        break;
                    }
                }

            }

            return b;
        
        }
        
        /// <summary>
        /// Reads a key cell counted from the right and accepts either sign: with 5 columns, -2 and
        /// 2 both read column index 3. A negative row index returns an empty string.
        /// </summary>
        public string GetKeyGridLine(DataGridView oDataGrid, int intRows, int intKeyNumFromEnd)
        {
            string strKey = "";
            try
            {
                if (intRows >= 0)
                { 
                    if (intKeyNumFromEnd < 0)
                    {
                       intKeyNumFromEnd = -1 * intKeyNumFromEnd;
                    }
                    strKey = oDataGrid.Rows[intRows].Cells[oDataGrid.Columns.Count - intKeyNumFromEnd].Value.ToString();
                }
            }
            catch (SqlException sq)
            {
                strKey = "";
                cErr.SaveErrLog(sq.Message + ":" + CLASS_NAME + ":GetKeyGridLine");
                return "";
            }

            return strKey;
        }
        /// <summary>
        /// Scans string arrays whose item 0 is a form number. The first array matching intFormNum
        /// supplies items 3, 4 and 5 as header height, font size and row height. With no match the
        /// ref values stay as passed.
        /// </summary>
        public void GetParamGrid(List<string[]> lstGridParam, int intFormNum, ref int intColHeadersHeight, ref int intFontSize, ref int intRowsHeight)
        {

            for (int i = 0; i < lstGridParam.Count; i++)
            {
                int n = Convert.ToInt32(lstGridParam[i][0]);

                if (n == intFormNum)
                {

                    intColHeadersHeight = Convert.ToInt32(lstGridParam[i][3]);
                    intFontSize = Convert.ToInt32(lstGridParam[i][4]);
                    intRowsHeight = Convert.ToInt32(lstGridParam[i][5]);
                    break;
                }
            }
        }
        /// <summary>
        /// Deselects every currently selected row.
        /// </summary>
        public bool ClearSelectedGridLine(DataGridView oDataGrid)
        {
            DataGridViewSelectedRowCollection list = oDataGrid.SelectedRows;
            BaseCollection p;
            bool b = false;

            try
            {
                DataGridViewSelectedRowCollection selRow = oDataGrid.SelectedRows;
                foreach (DataGridViewRow row in selRow)
                {
                    if (row.Selected)
                    {
                        row.Selected = false;

                    }
                }

            }
            catch (SqlException sq)
            {
                b = false;
                cErr.SaveErrLog(sq.Message + ":" + CLASS_NAME + ":ClearSelectedGridLine");
                return b;
            }
            return b;

        }
        /// <summary>
        /// Scans every cell and moves CurrentCell to a cell whose back color name matches
        /// oColorSerch. The break leaves only the column loop, so the scan goes on through later
        /// rows. The last row holding a match wins, at its first matching column.
        /// </summary>
        public void SetFocusOnCell(DataGridView DataGridView,  Color oColorSerch)
        {
            if (DataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < DataGridView.Rows.Count; i++)
                {
                    for (int j = 0; j < DataGridView.Columns.Count; j++)
                    {
                        if (DataGridView[j, i].Style.BackColor.Name == oColorSerch.Name)
                        {
                            DataGridView.CurrentCell = DataGridView[j, i];
                            break;
                        }
                        
                    }

                   
                }

            }

           
        
        }

        /// <summary>
        /// Stretches visible columns to fill the grid when their total is narrower than the space
        /// left after row headers, a 4-pixel border and a 15-pixel scroll bar.
        /// </summary>
        public void  ColumnWidthScrolBar(DataGridView oDataGridView)
        { 
            int intCountRow = 0;
            int intScrollBarWidth = 15;
            int intWidthJoin = 0;
            int intWidthEnd = 0;
            int intCountColumn = 0;
            int intColumnWidth = 0;
            int intColumnShow = 0;
            int intColumnImage = 0;



            for (int i = 0; i < oDataGridView.ColumnCount; i++)
            {
                if (oDataGridView.Columns[i].Visible)
                {
                    intColumnWidth = intColumnWidth + oDataGridView.Columns[i].Width;

                    intColumnShow++;

                    // An image column at position 0 or 1 lowers the divisor by one when the spare
                    // width is shared.
                    if (i == 0 || i == 1)
                    {
                        if (oDataGridView.Columns[i].CellType.Name.ToString() == "DataGridViewImageCell")
                        {
                            intColumnImage = 1;
                        }
                    }
                
                }
            }
          
            if ((intColumnWidth - 1) < (oDataGridView.Width - (oDataGridView.RowHeadersWidth + 4 + intScrollBarWidth)))
            {

                for (int i = 0; i < oDataGridView.Rows.Count ; i++)
                {
                    intCountRow = intCountRow + oDataGridView.Rows[i].Height;
                }
                
                int intadd = 0;
                if (oDataGridView.Rows.Count > 0)
                {
                   
                    // A first row taller than 32 adds one pixel to the height test, so the scroll
                    // bar allowance is dropped only when the rows fit with that extra pixel.
                    if (oDataGridView.Rows[0].Height > 32)
                    {
                        intadd = 1;
                    }
                }

                // When all rows fit below the headers no vertical scroll bar is expected, so its
                // width is given to the columns.
                if ((intCountRow + intadd)  < (oDataGridView.Height - oDataGridView.ColumnHeadersHeight   ))
                {
                    intScrollBarWidth = 0;
                }


                // An even share that rounds to 0 is raised to 1.
                intWidthJoin = (oDataGridView.Width - intColumnWidth - 4 - intScrollBarWidth) / (intColumnShow - intColumnImage );
                if (intWidthJoin == 0)
                {
                    intWidthJoin = 1;
                }

                // Example: width 600, three visible columns totalling 400, no image column, rows
                // fitting. The share is (600 - 400 - 4 - 0) / 3 = 65, and the remainder 196 - 195
                // = 1 becomes 1 - 4 = -3. The first two columns gain 65 and the last changes by
                // -3.
                intWidthEnd = oDataGridView.Width - intColumnWidth - 4 - intScrollBarWidth - (intWidthJoin * (intColumnShow - intColumnImage));

                intCountColumn = 0;

                intWidthEnd = intWidthEnd - 4;
                for (int i = 0; i < oDataGridView.ColumnCount; i++)
                {
                    if (oDataGridView.Columns[i].Visible)
                    {
                        // The last visible column takes the leftover width instead of the even
                        // share.
                        if ((intColumnShow - 1) == intCountColumn)
                        {
                            intWidthJoin = intWidthEnd;
                        }
                        oDataGridView.Columns[i].Width = oDataGridView.Columns[i].Width + intWidthJoin;
                        intCountColumn++;
                    }
                
                }
             
            
            }

        }

       
    }
}
