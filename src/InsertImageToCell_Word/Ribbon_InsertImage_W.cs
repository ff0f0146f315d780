/*
 * Ribbon click handlers for a Word add-in that paste picked image files either into a new table or
 * as floating tiles on the page. Both buttons follow the same path: pick files starting in the
 * remembered folder, read each image's pixel size, compute a fitted box, then insert the picture
 * at that size. Settings live in two UiSettingsVM objects, one per paste mode. The division count,
 * margin and both-side-margin controls update both objects, while each size combo box feeds only
 * its own. The two checkbox flags are kept in fields and read only at the next button click, so
 * settings must be chosen before pressing a button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using InsetImageToCell;
using InsertImageToCell;

using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;

//Image paste to cell for word

namespace InsertImageToCell_Word {
    public partial class Ribbon_InsertImage_W {
        /// <summary>
        /// Nothing is prepared at load; all state comes from the field initialisers at the end of
        /// the class.
        /// </summary>
        private void Ribbon_InsertImage_W_Load(object sender, Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs e) {
        }

        /// <summary>
        /// matrix ボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonMatrix_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            // Any exception from the dialog, file reading or Word calls is caught below, so the
            // ribbon never sees it.
            try {

                // ファイル名を取得
                OpenFileDialog openFile = Utils_ImageFile.SetFileNamesDialog(_curDir);
                // Stays null unless the dialog returns OK; the cancel branch returns before it is
                // used.
                List<string> fileNameArray = null;
                //OpenFile
                if (openFile.ShowDialog() == DialogResult.OK) {
                    //順序を替える
                    fileNameArray = Utils_ImageFile.GetFileNameList(openFile.FileNames);
                    // Remembers the folder of the first selected file, so the next dialog of
                    // either button opens there.
                    _curDir = System.IO.Path.GetDirectoryName(fileNameArray[0]);

                } else {
                    // Cancelling leaves the document untouched.
                    return;
                }
                //アクティブな文書を取得
                Word.Application wApp = Globals.ThisAddIn.Application;
                Word.Document activeDoc = wApp.ActiveDocument;

                //文書の先頭位置を取得する
                Word.Range rg = activeDoc.Range(0, 0);



                //フォーカスへテーブルを作成
                Word.Tables wTables = wApp.ActiveDocument.Tables;
                // The table always goes at the very start of the document (Range(0, 0)), not at
                // the cursor, with vertical count as rows and horizontal count as columns; for
                // example "4x3" gives a grid built from those two counts, rows first.
                Word.Table wTable = wTables.Add(rg, uiSettingsVM_Matrix.MatNum_Vertical, uiSettingsVM_Matrix.MatNum_Horizontal
                    , System.Type.Missing, System.Type.Missing
                    );

                // Border styles are set only when the ruled-lines checkbox was ticked; otherwise
                // the table keeps whatever borders Tables.Add gave it.
                if (_drawTableLine) {
                    //テーブルの罫線
                    wTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                    wTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                }

                //テーブルの幅
                wTable.Columns.Width = uiSettingsVM_Matrix.TableAndDrawSize_Horiz;
                //テーブルの高さ
                wTable.Rows.Height = uiSettingsVM_Matrix.TableAndDrawSize_Vert;
                //テーブルのセルの幅と高さを固定する
                wTable.AutoFitBehavior(Word.WdAutoFitBehavior.wdAutoFitFixed);

                //テーブル内枠の情報
                ElemData framePos = new ElemData(0, 0, uiSettingsVM_Matrix.TableAndDrawSize_Horiz, uiSettingsVM_Matrix.TableAndDrawSize_Vert);
                // framePos is one cell's box at the origin; since every column and row gets the
                // same width and height, the same frame serves every cell.
                for (int vt = 0; vt < uiSettingsVM_Matrix.MatNum_Vertical; vt++) {
                    for (int hz = 0; hz < uiSettingsVM_Matrix.MatNum_Horizontal; hz++) {
                        //Indexの位置
                        int indexNum = hz + (vt) * uiSettingsVM_Matrix.MatNum_Horizontal;
                        // Cells are walked in row order, so when there are fewer files than cells,
                        // the method stops here and the remaining cells stay empty.
                        if (indexNum >= fileNameArray.Count) {
                            return;
                        }
                        //画像の大きさを取得する
                        int wd = 0;
                        int ht = 0;
                        // The image is opened only to read its pixel width and height; disposing
                        // it at once releases the file before Word opens it for insertion.
                        using (var readImg = Image.FromFile(fileNameArray[indexNum])) {
                            wd = readImg.Width; ht = readImg.Height;
                        }
                        //画像の挿入位置
                        ElemData insertPos = null;
                        //枠にぴったり入るように画像位置を計算する
                        if (uiSettingsVM_Matrix.BothSideMargin) {
                            // With both-side margin on, the chosen margin percentage is applied.
                            insertPos = CalcFitImage.CalcFitImageToCell(framePos, new InsetImageToCell.Size(wd, ht), uiSettingsVM_Matrix.MarginSizePercent, uiSettingsVM_Matrix.BothSideMargin);
                        } else {
                            // With both-side margin off, this table path passes a zero margin, so
                            // no margin at all is applied, unlike the tile path, which always
                            // passes the margin setting.
                            insertPos = CalcFitImage.CalcFitImageToCell(framePos, new InsetImageToCell.Size(wd, ht), 0f, false);
                        }
                        //作成したセルのフォーカスを活性化
                        Word.Cell focusCell = wTable.Cell(vt + 1, hz + 1);
                        // Word cell indices are 1-based, hence vt + 1 and hz + 1. Centering
                        // horizontally and vertically places the inline picture in the middle of
                        // the cell, since only its size is set from the calculation.
                        focusCell.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                        focusCell.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                        //画像挿入
                        Word.InlineShapes shapes = focusCell.Range.InlineShapes;
                        // The picture is added inline in the cell's range; the Missing arguments
                        // leave linking, saving with the document and target range at their
                        // defaults.
                        Word.InlineShape shape
                            = shapes.AddPicture(fileNameArray[indexNum],
                                          System.Type.Missing, System.Type.Missing,
                                          System.Type.Missing);
                        // Only Width and Height are taken from insertPos; an inline shape has no
                        // free position, so the fitted offsets are not used here.
                        shape.Width = insertPos.Width;
                        shape.Height = insertPos.Height;

                    }
                }
            } catch (Exception exc) {
                // Any failure ends the operation and shows its message; tables and pictures already
                // inserted stay in the document.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// checkBox_DrawTableLine クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_DrawTableLine_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            // If sender is not a RibbonCheckBox the cast throws, the exception is discarded, and
            // _drawTableLine keeps its previous value.
            try {
                //罫線有/無だけ判定
                var chk = (Microsoft.Office.Tools.Ribbon.RibbonCheckBox)sender;
                // Read only by ButtonMatrix_Click at its next run.
                _drawTableLine = chk.Checked;
            } catch (Exception exc1) {
                exc1.ToString();
            }
        }


        /// <summary>
        /// matrixTile ボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonMatrixTile_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            // Same file-selection flow as the table button, but pictures become free-floating
            // shapes laid out by InnerCellInfo.
            try {

                // ファイル名を取得
                OpenFileDialog openFile = Utils_ImageFile.SetFileNamesDialog(_curDir);
                List<string> fileNameArray = null;
                //OpenFile
                if (openFile.ShowDialog() == DialogResult.OK) {
                    //順序を替える
                    fileNameArray = Utils_ImageFile.ReArrangeFileName(openFile.FileNames, uiSettingsVM_Tile.MatNum_Horizontal, uiSettingsVM_Tile.MatNum_Vertical, true);
                    _curDir = System.IO.Path.GetDirectoryName(fileNameArray[0]);

                } else {
                    return;
                }
                //アクティブな文書を取得
                Word.Application wApp = Globals.ThisAddIn.Application;

                //以下、活性化中のみ有効
                float pageHeight = wApp.ActiveDocument.PageSetup.PageHeight;   // 用紙高さ取得(縦方向)
                // Page size and margins come from the active document's PageSetup, in Word's point
                // units.
                float pageWidth = wApp.ActiveDocument.PageSetup.PageWidth;   //  用紙幅取得( 横方向)
                float leftMargin = wApp.ActiveDocument.PageSetup.LeftMargin; //  左マージン取得
                float rightMargin = wApp.ActiveDocument.PageSetup.RightMargin; // 右マージン取得
                float topMargin = wApp.ActiveDocument.PageSetup.TopMargin; // 上マージン取得
                float bottomMargin = wApp.ActiveDocument.PageSetup.BottomMargin; //下マージン取得

                // Usable area is the page minus its margins; for example a page height of 800 with
                // top and bottom margins of 70 gives 660.
                float maxHeight = pageHeight - topMargin - bottomMargin;  //実質高さ
                float maxWidth = pageWidth - leftMargin - rightMargin;  //実質幅

                float tableMatrixHeight = 0l;
                float tableMatrixWidth = 0l;

                // With whole-page drawing on, the tile block fills the usable page area; otherwise
                // it uses the configured size multiplied by 3.
                if (_onePageDraw) {
                    //ページ全体へ
                    tableMatrixHeight = maxHeight;
                    tableMatrixWidth = maxWidth;

                } else {
                    // The factor 3 does not depend on the division count: a vertical size of 100
                    // gives a 300-high block whether the grid is 2x2 or 6x6.
                    tableMatrixHeight = uiSettingsVM_Tile.TableAndDrawSize_Vert * 3;
                    tableMatrixWidth = uiSettingsVM_Tile.TableAndDrawSize_Horiz * 3;
                }

                // The whole block starts at (0, 0); GetInnerImageInMatrixElem then gives each
                // image its box inside the cell at (hz, vt), using the counts, margin percentage
                // and both-side setting passed here.
                InnerCellInfo tableMatrixInfo = new InnerCellInfo(new ElemData(0.0f, 0.0f, tableMatrixWidth, tableMatrixHeight) //テーブル全体
                        , uiSettingsVM_Tile.MatNum_Horizontal, uiSettingsVM_Tile.MatNum_Vertical//横と縦の分割数
                        , uiSettingsVM_Tile.MarginSizePercent, uiSettingsVM_Tile.BothSideMargin//マージン幅、両側マージンか
                        );

                for (int vt = 0; vt < uiSettingsVM_Tile.MatNum_Vertical; vt++) {
                    for (int hz = 0; hz < uiSettingsVM_Tile.MatNum_Horizontal; hz++) {
                        //Indexの位置
                        // ReArrangeFileName lays the names out in a square whose side is the larger
                        // count, so that side is the row stride.
                        int indexNum = hz + (vt) * Math.Max(uiSettingsVM_Tile.MatNum_Horizontal, uiSettingsVM_Tile.MatNum_Vertical);
                        if (indexNum >= fileNameArray.Count) {
                            return;
                        }
                        // A padding slot gets no picture and the other tiles go on.
                        if (fileNameArray[indexNum] == Utils_ImageFile.NoFileString) {
                            continue;
                        }
                        //画像の大きさを取得する
                        int wd = 0;
                        int ht = 0;

                        // Opened only for its pixel size and disposed right away, as in the table
                        // path.
                        using (var readImg = Image.FromFile(fileNameArray[indexNum])) {
                            wd = readImg.Width; ht = readImg.Height;
                        }
                        //画像を適切な挿入位置へ移動して枠にぴったり入るように画像位置を計算する
                        // 位置計算
                        ElemData insertPos = tableMatrixInfo.GetInnerImageInMatrixElem(hz, vt, new InsetImageToCell.Size(wd, ht));

                        //画像挿入
                        Word.InlineShapes shapes = wApp.Selection.InlineShapes;

                        // The picture is first added inline at the current selection and then
                        // converted to a floating Shape, since only a Shape exposes Top and Left.
                        Word.Shape shape
                            = shapes.AddPicture(fileNameArray[indexNum],
                                          System.Type.Missing, System.Type.Missing,
                                          System.Type.Missing)
                            .ConvertToShape();
                        //オブジェクトを前面に移動する。
                        shape.WrapFormat.Type = Word.WdWrapType.wdWrapNone;
                        // Each tile gets its own computed position, so the pictures sit side by
                        // side instead of flowing one after another at the selection.
                        shape.Top = insertPos.TopPos;
                        shape.Left = insertPos.LeftPos;
                        shape.Width = insertPos.Width;
                        shape.Height = insertPos.Height;
                    }
                }
            } catch (Exception exc) {
                // Tiles already placed before a failure remain in the document.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// checkBox_OnePageDraw クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_OnePageDraw_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            // As with the ruled-lines box, a failed cast is swallowed and _onePageDraw keeps its
            // previous value.
            try {
                //ページ全体/ない判定だけ
                var chk = (Microsoft.Office.Tools.Ribbon.RibbonCheckBox)sender;
                // Read only by ButtonMatrixTile_Click at its next run.
                _onePageDraw = chk.Checked;
            } catch (Exception exc1) {
                exc1.ToString();
            }
        }


        /// <summary>
        /// テーブルサイズ選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxTableSize_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            //ユーザーが列挙に無いもの入力可能なので判定する
            uiSettingsVM_Matrix.GetTableAndDrawSizeFromComboBox(sender);
        }

        /// <summary>
        /// テーブルサイズ選択2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxSelectTableSize_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            //ユーザーが列挙に無いもの入力可能なので判定する
            uiSettingsVM_Tile.GetTableAndDrawSizeFromComboBox(sender);
        }

        /// <summary>
        /// 分割数選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_selectSize_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            //ユーザーが列挙に無いもの入力可能なので判定する
            uiSettingsVM_Matrix.GetMatNumFromComboBox(sender);
            // One division-count box drives both modes, so the table and the tiles always use the
            // same grid counts.
            uiSettingsVM_Tile.GetMatNumFromComboBox(sender);
        }

        /// <summary>
        /// マージンサイズ選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_selectMargin_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            //ユーザーが列挙に無いもの入力可能なので判定する
            uiSettingsVM_Matrix.GetMarginSizePercentFromComboBox(sender);
            // The margin percentage is likewise shared by both modes.
            uiSettingsVM_Tile.GetMarginSizePercentFromComboBox(sender);
        }

        /// <summary>
        /// 両側マージン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_BothSideMargin_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) {
            uiSettingsVM_Matrix.GetBothSideMarginFromCheckBox(sender);
            // Both modes receive the both-side-margin setting, though the table path also uses it
            // to switch the margin off entirely.
            uiSettingsVM_Tile.GetBothSideMarginFromCheckBox(sender);
        }

        private bool _drawTableLine;
        private bool _onePageDraw;
        /// <summary>
        /// Starting folder for the first file dialog; replaced after each successful selection in
        /// either mode.
        /// </summary>
        string _curDir = "C:\\";
        /// <summary>
        /// uiSettingsVM_Matrix serves the table button and uiSettingsVM_Tile the tile button; they
        /// differ only in the overall size each size combo box writes.
        /// </summary>
        InsertImageToCell.UiSettingsVM uiSettingsVM_Matrix = new UiSettingsVM();
        InsertImageToCell.UiSettingsVM uiSettingsVM_Tile = new UiSettingsVM();

    }
}
