/*
 * Shows a page listing style edit records from the service, opens a style editor in a new shell
 * window for a chosen or looked-up style, and exports the records to an Excel workbook.
 * Page_Loaded stores the fetched Style array in the "styledate" CollectionViewSource resource.
 * btnSave_Click reads that same resource back for its summary sheet, so an export depends on the
 * load having finished. The detail sheet comes from a separate dataset call. Both sheets use
 * centred cells, green text for a value that is set or non-zero and red otherwise, and an embedded
 * 50 by 50 picture per row.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// StyleEditLog.xaml 的互動邏輯
    /// </summary>
    public partial class StyleEditLog : System.Windows.Controls.Page, ISStyleAdd
    {
        /// <summary>
        /// Host shell whose processing indicator is switched on and off around the service calls;
        /// editor windows never reuse it.
        /// </summary>
        MainShell _mainShell;
        public StyleEditLog(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.Button btn = (System.Windows.Controls.Button)sender;
            // The cast throws unless the clicked button's DataContext is an EOService.Style.
            EOService.Style style = (EOService.Style)btn.DataContext;
            // Each click builds a fresh MainShell from the style's Id, so clicking the same row
            // twice opens two separate windows.
            MainShell _cell = new MainShell(style.Id);
            // The editor is given the new shell, not _mainShell, along with the market and
            // language read from App.Controller.
            StyleEdit styleEdit = new StyleEdit(_cell, "GIO", App.Controller.MarketID, string.Empty, style.Id, App.Controller.Language);
            // The editor is navigated into the frame and the title cleared before Show, so the
            // window appears with its content already in place.
            _cell.mainFrame.Navigate(styleEdit);
            _cell.SetPageTitle(string.Empty);
            _cell.Show();
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The processing indicator is switched off when the call completes or fails.
            _mainShell.SetStartProcessing();
            try
            {
            // Source is assigned only after the await returns. If the call throws, Source keeps
            // its previous value, and the exception leaves this async void handler after the
            // finally block has run.
            var styles = await App.Controller.Client.GetEditStyleLogAsync(App.Controller.MarketID, App.Controller.Language, App.Controller.UserToken);

            // FindResource throws when the key is missing. The as-cast yields null if the resource
            // has another type, and the next line would then throw.
            var styledate = this.FindResource("styledate") as System.Windows.Data.CollectionViewSource;
            // Setting Source refreshes whatever is bound to this view. btnSave_Click later casts
            // this same Source back to a Style array.
            styledate.Source = styles;
            }
            finally
            {
            _mainShell.SetStopProcessing();
            }
        }

        /// <summary>
        /// Resolves the given code to a system style ID through the service and opens that style in
        /// a new editor window, the same way Button_Click does for a listed row.
        /// </summary>
        public async void AddStyle(string styleid)
        {
            _mainShell.SetStartProcessing();
            try
            {
            string style = await App.Controller.Client.GetSystemStyleIDByBarcodeAsync(styleid, App.Controller.MarketID, App.Controller.UserToken);
            // A null, empty or whitespace-only reply opens nothing, and the user sees a message
            // box instead.
            if (!string.IsNullOrWhiteSpace(style))
            {
                MainShell _cell = new MainShell(style);
                StyleEdit styleEdit = new StyleEdit(_cell, "GIO", App.Controller.MarketID, string.Empty, style, App.Controller.Language);
                _cell.mainFrame.Navigate(styleEdit);
                _cell.SetPageTitle(string.Empty);
                _cell.Show();
            }
            else
                System.Windows.MessageBox.Show("Err StyleID");
            }
            finally
            {
            // Runs after the editor opens or after the message box is dismissed, since
            // MessageBox.Show blocks until it is closed.
            _mainShell.SetStopProcessing();
            }
        }

        /// <summary>
        /// Asks for a target .xlsx path, then builds a workbook with a detail sheet from the
        /// dataset and a summary sheet from the loaded list, saves it and quits Excel. Cancelling
        /// the dialog does nothing.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "xls files(*.xlsx)|*.xlsx";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // Missing.Value is passed for every optional COM argument that should keep Excel's
                // default.
                System.Reflection.Missing Default = System.Reflection.Missing.Value;
                ApplicationClass exlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // With alerts off, Excel does not prompt during SaveAs, for example when the
                // chosen file already exists.
                exlApp.DisplayAlerts = false;
                try
                {
                Workbook exlBook = exlApp.Workbooks.Add(Default);
                // This service call is synchronous, so the UI thread waits on it. Only Tables[2]
                // of the returned set is read below.
                System.Data.DataSet ds = App.Controller.Client.GetStyleEditLogDataset(App.Controller.MarketID, App.Controller.Language, App.Controller.UserToken);

                #region Detail Sheet
                // With no Before or After argument, Excel inserts the new sheet before the active
                // sheet.
                Worksheet exlSheet = (Worksheet)exlBook.Worksheets.Add(Default, Default, Default, Default);
                exlSheet.Name = "color edit ";
                exlSheet.Cells[1, 1] = "Style";
                exlSheet.Cells[1, 2] = "Color";
                exlSheet.Cells[1, 3] = "ProductPhoto";
                exlSheet.Cells[1, 4] = "Active";
                exlSheet.Cells[1, 5] = "TagPrice";
                exlSheet.Cells[1, 6] = "TitleStatus";
                exlSheet.Cells[1, 7] = "DescriptionStatus";
                exlSheet.Cells[1, 8] = "ModelPhoto";
                exlSheet.Cells[1, 9] = "Poster";
                exlSheet.Cells[1, 10] = "Onhand";
                exlSheet.Cells[1, 11] = "Oustanding";
                exlSheet.Cells[1, 12] = "OutStandingDate";
                exlSheet.Cells[1, 13] = "LocationDate";

                // A 60-point row leaves room for a 50-point picture placed 5 points below the cell
                // top (5 + 50 = 55).
                exlSheet.Rows.RowHeight = 60;

                Range range = null;
                // A1:M1 spans exactly the 13 header cells written above.
                range = exlSheet.get_Range("A1", "M1");
                range.EntireColumn.AutoFit();
                range.HorizontalAlignment = Constants.xlCenter;
                range.Cells.Interior.Color = System.Drawing.Color.LightGray;
                range.Font.Bold = true;
                range.Cells.NumberFormat = "@";
                range.Borders.LineStyle = XlLineStyle.xlContinuous;


                // Data starts below the header, so table row i lands on sheet row i + 2. For i = 0
                // that is cells A2 to M2.
                for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                {
                    range = exlSheet.get_Range("A" + (i + 2).ToString(), "A" + (i + 2).ToString());
                    // "@" is Excel's text format. It is set before the value is written, so the ID
                    // is stored as text and a value such as 00123 keeps its leading zeros.
                    range.Cells.NumberFormat = "@";
                    exlSheet.Cells[i + 2, 1] = ds.Tables[2].Rows[i]["styleID"].ToString();
                    range.HorizontalAlignment = Constants.xlCenter;
                    // AutoFit acts on the whole column. Running it after every row means the final
                    // width fits the widest value written.
                    range.EntireColumn.AutoFit();

                    range = exlSheet.get_Range("B" + (i + 2).ToString(), "B" + (i + 2).ToString());
                    range.Cells.NumberFormat = "@";
                    exlSheet.Cells[i + 2, 2] = ds.Tables[2].Rows[i]["colorID"].ToString();
                    range.HorizontalAlignment = Constants.xlCenter;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 3] = "";
                    range = exlSheet.get_Range("C" + (i + 2).ToString(), "C" + (i + 2).ToString());
                    // Excel positions are in points, so the picture sits 22 points right of and 5
                    // points below the cell's top-left corner.
                    float left = Convert.ToSingle(range.Left) + 22;
                    float top = Convert.ToSingle(range.Top) + 5;
                    try
                    {
                        // msoFalse and msoTrue embed the image in the workbook instead of linking
                        // to the URL. A URL that cannot be loaded throws, and the empty catch
                        // leaves the cell blank and moves on.
                        exlSheet.Shapes.AddPicture(ds.Tables[2].Rows[i]["url"].ToString(), Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, left, top, 50, 50);
                    }
                    catch { }
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 4] = ds.Tables[2].Rows[i]["Active"].ToString();
                    range = exlSheet.get_Range("D" + (i + 2).ToString(), "D" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    // Only the exact text "Y" is green; "N", an empty value or any other text is
                    // red.
                    range.Cells.Font.Color = ds.Tables[2].Rows[i]["Active"].ToString() == "Y" ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 5] = ds.Tables[2].Rows[i]["TagPrice"].ToString();
                    range = exlSheet.get_Range("E" + (i + 2).ToString(), "E" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    // decimal.Parse must succeed: "0" or "0.00" gives red, and any other number
                    // gives green. A non-numeric or empty value throws, which ends the export.
                    range.Cells.Font.Color = decimal.Parse(ds.Tables[2].Rows[i]["TagPrice"].ToString()) != 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 6] = ds.Tables[2].Rows[i]["titleStat"].ToString();
                    range = exlSheet.get_Range("F" + (i + 2).ToString(), "F" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    range.Cells.Font.Color = ds.Tables[2].Rows[i]["titleStat"].ToString() == "Y" ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 7] = ds.Tables[2].Rows[i]["descStat"].ToString();
                    range = exlSheet.get_Range("G" + (i + 2).ToString(), "G" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    range.Cells.Font.Color = ds.Tables[2].Rows[i]["descStat"].ToString() == "Y" ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    // The date is rewritten as yyyy/MM/dd. DateTime.Parse throws on an empty or
                    // unparseable value, which ends the export while Quit still runs.
                    exlSheet.Cells[i + 2, 8] = DateTime.Parse(ds.Tables[2].Rows[i]["modelDate"].ToString()).ToString("yyyy/MM/dd");
                    range = exlSheet.get_Range("H" + (i + 2).ToString(), "H" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    // A cell is red only when its date equals 1980-01-01 at midnight. For example,
                    // 2020-05-04 gives green.
                    range.Cells.Font.Color = DateTime.Parse(ds.Tables[2].Rows[i]["modelDate"].ToString()) != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 9] = DateTime.Parse(ds.Tables[2].Rows[i]["sealDate"].ToString()).ToString("yyyy/MM/dd");
                    range = exlSheet.get_Range("I" + (i + 2).ToString(), "I" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    range.Cells.Font.Color = DateTime.Parse(ds.Tables[2].Rows[i]["sealDate"].ToString()) != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 10] = ds.Tables[2].Rows[i]["onhand"].ToString();
                    range = exlSheet.get_Range("J" + (i + 2).ToString(), "J" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    // int.Parse accepts only integer text: "0" gives red and "3" gives green,
                    // while "3.5" or an empty value throws.
                    range.Cells.Font.Color = int.Parse(ds.Tables[2].Rows[i]["onhand"].ToString()) != 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();


                    exlSheet.Cells[i + 2, 11] = ds.Tables[2].Rows[i]["outstand"].ToString();
                    range = exlSheet.get_Range("K" + (i + 2).ToString(), "K" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    // Same zero-is-red rule as the Onhand column.
                    range.Cells.Font.Color = int.Parse(ds.Tables[2].Rows[i]["outstand"].ToString()) != 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 12] = DateTime.Parse(ds.Tables[2].Rows[i]["osDate"].ToString()).ToString("yyyy/MM/dd");
                    range = exlSheet.get_Range("L" + (i + 2).ToString(), "L" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    range.Cells.Font.Color = DateTime.Parse(ds.Tables[2].Rows[i]["osDate"].ToString()) != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();

                    exlSheet.Cells[i + 2, 13] = DateTime.Parse(ds.Tables[2].Rows[i]["locationDate"].ToString()).ToString("yyyy/MM/dd");
                    range = exlSheet.get_Range("M" + (i + 2).ToString(), "M" + (i + 2).ToString());
                    range.HorizontalAlignment = Constants.xlCenter;
                    range.Cells.Font.Color = DateTime.Parse(ds.Tables[2].Rows[i]["locationDate"].ToString()) != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    range.EntireColumn.AutoFit();
                }
                #endregion

                #region Summary Sheet
                // Because this sheet is added after the detail sheet and uses the default
                // position, it ends up in front of the detail sheet.
                Worksheet sheet = (Worksheet)exlBook.Worksheets.Add(Default, Default, Default, Default);
                sheet.Name = "style edit ";
                // Reads the list that Page_Loaded stored. If loading has not finished, Source is
                // null and the Length read in the loop below throws.
                System.Windows.Data.CollectionViewSource lstsource = this.FindResource("styledate") as System.Windows.Data.CollectionViewSource;
                // The direct cast throws unless Source holds an EOService.Style array.
                EOService.Style[] styleinfo = (EOService.Style[])lstsource.Source;
                // The layout matches the detail sheet minus the Color column, giving 12 columns, A
                // to L.
                sheet.Cells[1, 1] = "Style";
                sheet.Cells[1, 2] = "ProductPhoto";
                sheet.Cells[1, 3] = "Active";
                sheet.Cells[1, 4] = "TagPrice";
                sheet.Cells[1, 5] = "TitleStatus";
                sheet.Cells[1, 6] = "DescriptionStatus";
                sheet.Cells[1, 7] = "ModelPhoto";
                sheet.Cells[1, 8] = "Poster";
                sheet.Cells[1, 9] = "Onhand";
                sheet.Cells[1, 10] = "Oustanding";
                sheet.Cells[1, 11] = "OutStandingDate";
                sheet.Cells[1, 12] = "LocationDate";

                sheet.Rows.RowHeight = 60;

                Range rangesum = null;
                rangesum = sheet.get_Range("A1", "L1");
                rangesum.EntireColumn.AutoFit();
                rangesum.HorizontalAlignment = Constants.xlCenter;
                rangesum.Cells.Interior.Color = System.Drawing.Color.LightGray;
                rangesum.Font.Bold = true;
                rangesum.Cells.NumberFormat = "@";
                rangesum.Borders.LineStyle = XlLineStyle.xlContinuous;


                for (int i = 0; i < styleinfo.Length; i++)
                {
                    rangesum = sheet.get_Range("A" + (i + 2).ToString(), "A" + (i + 2).ToString());
                    rangesum.Cells.NumberFormat = "@";
                    sheet.Cells[i + 2, 1] = styleinfo[i].Id;
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 2] = "";
                    rangesum = sheet.get_Range("B" + (i + 2).ToString(), "B" + (i + 2).ToString());
                    float left = Convert.ToSingle(rangesum.Left) + 22;
                    float top = Convert.ToSingle(rangesum.Top) + 5;
                    // As on the detail sheet, a picture that fails to load here is skipped.
                    try
                    {
                        sheet.Shapes.AddPicture(styleinfo[i].PhotoURL, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, left, top, 50, 50);
                    }
                    catch { }
                    rangesum.EntireColumn.AutoFit();

                    // Booleans are written as "Y" or "N", the same text the detail sheet shows for
                    // these flags.
                    sheet.Cells[i + 2, 3] = styleinfo[i].Active ? "Y" : "N";
                    rangesum = sheet.get_Range("C" + (i + 2).ToString(), "C" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = styleinfo[i].Active ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    // OriginalPrice and the two quantities below are written as numbers, not
                    // strings, and a value of zero is coloured red.
                    sheet.Cells[i + 2, 4] = styleinfo[i].OriginalPrice;
                    rangesum = sheet.get_Range("D" + (i + 2).ToString(), "D" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = styleinfo[i].OriginalPrice != 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 5] = styleinfo[i].ChkTitle ? "Y" : "N";
                    rangesum = sheet.get_Range("E" + (i + 2).ToString(), "E" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = styleinfo[i].ChkTitle ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 6] = styleinfo[i].ChkDesc ? "Y" : "N";
                    rangesum = sheet.get_Range("F" + (i + 2).ToString(), "F" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = styleinfo[i].ChkDesc ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    // ModelPhotoDate, SealPhotoDate and LocationDate are strings parsed here, so
                    // an empty or unparseable value throws. OSDate below is already a DateTime and
                    // skips parsing.
                    sheet.Cells[i + 2, 7] = DateTime.Parse(styleinfo[i].ModelPhotoDate).ToString("yyyy/MM/dd");
                    rangesum = sheet.get_Range("G" + (i + 2).ToString(), "G" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = DateTime.Parse(styleinfo[i].ModelPhotoDate) != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 8] = DateTime.Parse(styleinfo[i].SealPhotoDate).ToString("yyyy/MM/dd");
                    rangesum = sheet.get_Range("H" + (i + 2).ToString(), "H" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = DateTime.Parse(styleinfo[i].SealPhotoDate) != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 9] = styleinfo[i].OnhandQty;
                    rangesum = sheet.get_Range("I" + (i + 2).ToString(), "I" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = styleinfo[i].OnhandQty != 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 10] = styleinfo[i].OutStandingQty;
                    rangesum = sheet.get_Range("J" + (i + 2).ToString(), "J" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = styleinfo[i].OutStandingQty != 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 11] = styleinfo[i].OSDate.ToString("yyyy/MM/dd");
                    rangesum = sheet.get_Range("K" + (i + 2).ToString(), "K" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    // DateTime.Parse("1980-01-01") yields midnight, so only an OSDate of exactly
                    // that moment is red.
                    rangesum.Cells.Font.Color = styleinfo[i].OSDate != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();

                    sheet.Cells[i + 2, 12] = DateTime.Parse(styleinfo[i].LocationDate).ToString("yyyy/MM/dd");
                    rangesum = sheet.get_Range("L" + (i + 2).ToString(), "L" + (i + 2).ToString());
                    rangesum.HorizontalAlignment = Constants.xlCenter;
                    rangesum.Cells.Font.Color = DateTime.Parse(styleinfo[i].LocationDate) != DateTime.Parse("1980-01-01") ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    rangesum.EntireColumn.AutoFit();
                }
                #endregion

                string fileValue = saveFileDialog.FileName;
                // The workbook is written to the path chosen in the dialog.
                exlBook.SaveAs(fileValue, Default, Default, Default, Default, Default, XlSaveAsAccessMode.xlNoChange, Default, Default, Default, Default, Default);
                // The workbook is closed before the finally block calls Quit.
                exlBook.Close(Default, Default, Default);
                }
                finally
                {
                // Quit is called whether or not a step above threw, so the Excel process does
                // not keep running.
                exlApp.Quit();
                }
                // Reached only when every step succeeded. An exception above skips this message
                // and propagates out of the click handler after Excel quits.
                System.Windows.MessageBox.Show("Done");
            }
        }

        /// <summary>
        /// Places one picture per row at the top-left of pictureCol, using the address in the
        /// urlCol cell of the same row, for rows fromRow through toRow inclusive. If fromRow is
        /// greater than toRow, nothing happens.
        /// </summary>
        public void InsertPictures(Worksheet _exlSheet, int pictureCol, int urlCol, int fromRow, int toRow, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Range rng1st = null;
            Microsoft.Office.Interop.Excel.Range rngUrl;
            Microsoft.Office.Interop.Excel.Range rngThisCell;
            for (int i = fromRow; i <= toRow; i++)
            {
                rngUrl = (Microsoft.Office.Interop.Excel.Range)_exlSheet.Cells[i, urlCol];
                rngThisCell = (Microsoft.Office.Interop.Excel.Range)_exlSheet.Cells[i, pictureCol];
                // A blank cell has a null Value2 and is skipped before ToString is called.
                if (rngUrl.Value2 == null) continue;
                string s = rngUrl.Value2.ToString();
                // The ordinal, case-sensitive prefix test passes only values that begin exactly
                // with "http:". Values beginning with "HTTP:" or "https:" fail it, and their rows
                // are skipped.
                if (string.IsNullOrEmpty(s) || !s.StartsWith("http:", StringComparison.Ordinal))
                    continue;
                // Selecting each target cell moves the active cell; rng1st remembers the first
                // cell that passed the checks.
                rngThisCell.Select();
                if (rng1st == null) rng1st = rngThisCell;
                // No offset is added here, so the picture's corner is the cell's corner, sized
                // width by height points.
                float left = Convert.ToSingle(rngThisCell.Left);
                float top = Convert.ToSingle(rngThisCell.Top);
                try
                {
                    // A picture that fails to load is swallowed, and the loop continues with the
                    // next row.
                    _exlSheet.Shapes.AddPicture(s, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, left, top, width, height);
                }
                catch { }
            }
            // Selection returns to the first cell that passed the URL checks. If none did, the
            // selection stays where it was.
            if (rng1st != null) rng1st.Select();
        }
    }
}
