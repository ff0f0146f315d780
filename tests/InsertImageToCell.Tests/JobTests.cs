/*
 * Drives the add-in end to end through WordHost: each test types ribbon commands, arms a timer
 * that answers the file dialog, clicks a button, then checks the tables or floating pictures left
 * in the one document all tests share. PickInNextFileDialog must be called before the click,
 * because the click blocks inside the modal dialog until the timer presses Open. The document is
 * never reset, so tables pile up and the newest is read as the first, and tiling checks look only
 * at pictures added after a recorded count. Images are blank PNGs of chosen pixel sizes written to
 * a temp folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InsertImageToCell_Word;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace InsertImageToCell.Tests
{
    /// <summary>
    /// The jobs, run as WordHost runs them: the add-in started once in Word, a ribbon per test, typed
    /// commands, and the file dialog answered the way a user does.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Static, so the add-in starts once and every test works on the same document; what one
        /// test leaves there stays for the next.
        /// </summary>
        private static readonly Word.Application App = WordHost.Program.StartAddIn();
        private static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "InsertImageToCell.Tests")).FullName;
        /// <summary>
        /// Instance field: xUnit makes a new JobTests for each test, so every test drives its own
        /// freshly loaded ribbon.
        /// </summary>
        private readonly Ribbon_InsertImage_W _ribbon = WordHost.Program.CreateRibbon();

        private void Run(params string[] commands)
        {
            foreach (string command in commands)
            {
                // TextWriter.Null drops the host's printed output; the tests read the document
                // instead.
                WordHost.Program.Execute(_ribbon, App.ActiveDocument, command, TextWriter.Null);
            }
        }

        private static string Image(string name, int width, int height)
        {
            // Writing to the same name again overwrites the file of an earlier call.
            string path = Path.Combine(Folder, name);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// The first file dialog opens in C:\, here a folder of the working directory. Else Mono opens it in
        /// the folder of its last use, and hangs when Open is pressed while it still makes thumbnails of
        /// the images there; the tests' own png files are not listed under the dialog's jpg filter.
        /// </summary>
        static JobTests()
        {
            Directory.CreateDirectory("C:\\");
        }

        /// <summary>Types the files into the next file dialog's file name box and presses Open.</summary>
        private static void PickInNextFileDialog(params string[] files)
        {
            // A WinForms timer ticks through the message loop, which keeps running while the modal
            // dialog is open, so the tick can reach the dialog the button click is blocked in.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (dialog == null)
                {
                    // Ticks that come before the dialog appears find no modal form and wait for
                    // the next 100 ms.
                    return;
                }
                // Disposed at once, so the timer answers one dialog only.
                timer.Dispose();
                // Names are quoted and space separated, the form used for several files: a and b
                // become "a" "b". Single fails unless exactly one box still shows the default
                // name.
                dialog.Controls.OfType<ComboBox>().Single(box => box.Text == "default.jpg").Text = "\"" + string.Join("\" \"", files) + "\"";
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void Start_ShowsTheTabWithItsGroupsAndDefaults()
        {
            RibbonTab tab = _ribbon.Tabs.Single();
            Assert.Equal("きっちり貼り付け", tab.Label);
            Assert.Equal(new[] { "テーブル作成", "テーブルなし(前面)", "共通設定" }, tab.Groups.Select(group => group.Label));
            // Maps each control's Name to what a user sees of it: a combo box's text, a check
            // box's state as True or False, otherwise its label.
            Dictionary<string, string> values = tab.Groups.SelectMany(group => group.Items).ToDictionary(item => item.Name,
                item => item is RibbonComboBox comboBox ? comboBox.Text : item is RibbonCheckBox checkBox ? checkBox.Checked.ToString() : item.Label);
            Assert.Equal("セル内貼り付け", values["buttonMatrix"]);
            Assert.Equal("タイル状貼り付け", values["buttonMatrixTile"]);
            Assert.Equal("3x3", values["comboBox_selectSize"]);
            Assert.Equal("150x100", values["comboBoxTableSize"]);
            Assert.Equal("150x100", values["comboBoxSelectTableSize"]);
            Assert.Equal("1", values["comboBox_selectMargin"]);
            Assert.Equal("True", values["checkBox_BothSideMargin"]);
            Assert.Equal("False", values["checkBox_DrawTableLine"]);
            Assert.Equal("False", values["checkBox_OnePageDraw"]);
        }

        private Word.Table PasteIntoCells(params string[] files)
        {
            PickInNextFileDialog(files);
            Run("buttonMatrix");
            // First is the newest table, since the stub inserts each new table at the start.
            return App.ActiveDocument.Tables.First();
        }

        private static string Picture(Word.Table table, int row, int column)
        {
            // SingleOrDefault fails the test if a cell holds more than one picture.
            Word.InlineShape picture = table.Cell(row, column).Range.InlineShapes.SingleOrDefault();
            return picture == null ? "empty" : string.Format("{0} {1:0.##}x{2:0.##}", Path.GetFileName(picture.FileName), picture.Width, picture.Height);
        }

        [Fact]
        public void PasteIntoCells_FillsTheTableInRowOrderAndFitsEachImage()
        {
            string[] files = { Image("wide.png", 200, 100), Image("tall.png", 100, 200), Image("square.png", 50, 50) };
            // 3x2 means 3 columns by 2 rows of 100 x 50 pt cells; the check box click turns table
            // lines on from their default off.
            Run("comboBox_selectSize 3x2", "comboBoxTableSize 100x50", "checkBox_DrawTableLine");

            Word.Table table = PasteIntoCells(files);

            Assert.Equal(new object[] { 2, 3, 100F, 50F }, new object[] { table.Rows.Count, table.Columns.Count, table.Columns.Width, table.Rows.Height });
            Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, table.Borders.InsideLineStyle);
            Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, table.Borders.OutsideLineStyle);
            // The three images fill row 1 in order and row 2 stays empty; with the default margin
            // of 1 and both-side margin on, each keeps its aspect ratio, so the 200x100 image
            // comes out 98x49.
            Assert.Equal(new[] { "wide.png 98x49", "tall.png 24.5x49", "square.png 49x49", "empty" },
                new[] { Picture(table, 1, 1), Picture(table, 1, 2), Picture(table, 1, 3), Picture(table, 2, 1) });

            // Turning both-side margin off makes the next table's pictures fill their cells: the
            // wide one 100x50, the tall one 25x50 at full height.
            Run("checkBox_BothSideMargin");
            table = PasteIntoCells(files);
            Assert.Equal(new[] { "wide.png 100x50", "tall.png 25x50", "square.png 50x50" },
                new[] { Picture(table, 1, 1), Picture(table, 1, 2), Picture(table, 1, 3) });
        }

        [Fact]
        public void Settings_TextThatDoesNotParseKeepsThePreviousValue()
        {
            // The last three entries don't parse, so 1x2, 100x50 and a margin of 5 stay in force.
            Run("comboBox_selectSize 1x2", "comboBoxTableSize 100x50", "comboBox_selectMargin 5",
                "comboBox_selectSize x", "comboBoxTableSize big", "comboBox_selectMargin none");

            Word.Table table = PasteIntoCells(Image("wide.png", 200, 100));

            Assert.Equal(new object[] { 2, 1, 100F, 50F }, new object[] { table.Rows.Count, table.Columns.Count, table.Columns.Width, table.Rows.Height });
            // A margin of 5 on both sides shrinks the 200x100 image in a 100x50 cell to 90x45.
            Assert.Equal("wide.png 90x45", Picture(table, 1, 1));
        }

        /// <summary>Tiles the files over an area and checks that each lands once, inside a tile of its own.</summary>
        private void AssertTiled(string[] files, float areaWidth, float areaHeight, int horizontal, int vertical)
        {
            // Shapes from earlier calls and tests stay in the shared document, so only those added
            // after this count are checked.
            int before = App.ActiveDocument.Shapes.Count;
            PickInNextFileDialog(files);
            Run("buttonMatrixTile");

            List<Word.Shape> shapes = App.ActiveDocument.Shapes.Skip(before).ToList();
            // Compared sorted, so placement order doesn't matter, only that each file appears
            // exactly once.
            Assert.Equal(files.OrderBy(file => file), shapes.Select(shape => shape.FileName).OrderBy(file => file));
            float tileWidth = areaWidth / horizontal, tileHeight = areaHeight / vertical;
            HashSet<int> tiles = new HashSet<int>();
            foreach (Word.Shape shape in shapes)
            {
                Assert.Equal(Word.WdWrapType.wdWrapNone, shape.WrapFormat.Type);
                // A picture belongs to the tile holding its centre: with 75 pt tiles, left 80 and
                // width 40 put the centre at 100, in column 1.
                int column = (int)((shape.Left + shape.Width / 2) / tileWidth), row = (int)((shape.Top + shape.Height / 2) / tileHeight);
                // HashSet.Add gives false for a tile already taken, so two pictures in one tile
                // fail the test.
                Assert.True(column < horizontal && row < vertical && tiles.Add(row * horizontal + column));
                // The picture must lie wholly inside its tile; the 0.01 allows for float rounding
                // at the right and bottom edges.
                Assert.InRange(shape.Left, column * tileWidth, (column + 1) * tileWidth - shape.Width + 0.01F);
                Assert.InRange(shape.Top, row * tileHeight, (row + 1) * tileHeight - shape.Height + 0.01F);
            }
        }

        [Fact]
        public void PasteAsTiles_PlacesEachImageOnceInItsOwnTile()
        {
            // Twelve images 60 px high and 10 to 120 px wide, so their aspect ratios all differ.
            string[] files = Enumerable.Range(1, 12).Select(i => Image("tile" + i + ".png", 10 * i, 60)).ToArray();
            Run("comboBox_selectSize 4x3", "comboBoxSelectTableSize 100x50");
            // Four tiles across and three down over 300 x 150 pt give 75 x 50 pt tiles.
            AssertTiled(files, 300F, 150F, 4, 3);

            // A tall grid with fewer images than tiles, over the page's usable area (A4 less 72 pt margins).
            Run("comboBox_selectSize 2x3", "checkBox_OnePageDraw");
            // The usable area of 451.3 x 697.9 pt split 2 across and 3 down gives tiles of about
            // 225.65 x 232.63 pt; four images leave two tiles empty.
            AssertTiled(files.Take(4).ToArray(), 595.3F - 144F, 841.9F - 144F, 2, 3);
        }
    }
}
