// The start: plays Word's part for the add-in and no more. It makes a blank A4 document in the Word
// stand-in (stubs/Office), starts the add-in (ThisAddIn), creates its ribbon and raises Load, prints the
// ribbon, then reads commands, one a line, until end of input:
//   NAME TEXT   types TEXT into the combo box NAME
//   NAME        clicks the check box (it toggles) or the button NAME
// After each button click it prints the document.
using System;
using System.IO;
using System.Linq;
using System.Text;
using InsertImageToCell_Word;
using Microsoft.Office.Tools.Ribbon;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Word.Application app = StartAddIn();
            Ribbon_InsertImage_W ribbon = CreateRibbon();
            PrintRibbon(ribbon, Console.Out);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Execute(ribbon, app.ActiveDocument, line, Console.Out);
            }
        }

        /// <summary>Word with a blank A4 document (595.3 x 841.9 pt, 72 pt margins), and the add-in loaded into it.</summary>
        public static Word.Application StartAddIn()
        {
            Word.Document document = new Word.Document();
            document.PageSetup.PageWidth = 595.3F;
            document.PageSetup.PageHeight = 841.9F;
            document.PageSetup.LeftMargin = 72F;
            document.PageSetup.RightMargin = 72F;
            document.PageSetup.TopMargin = 72F;
            document.PageSetup.BottomMargin = 72F;
            Word.Application app = new Word.Application(document);
            new ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), app);
            return app;
        }

        public static Ribbon_InsertImage_W CreateRibbon()
        {
            Ribbon_InsertImage_W ribbon = new Ribbon_InsertImage_W();
            // Word raises Load when it shows the ribbon; the host raises it straight after
            // construction, so anything set up in Load is in place before the ribbon is first
            // printed.
            ribbon.PerformLoad();
            return ribbon;
        }

        public static void Execute(RibbonBase ribbon, Word.Document document, string line, TextWriter output)
        {
            line = line.Trim();
            if (line.Length == 0)
            {
                return;
            }
            int space = line.IndexOf(' ');
            string name = space < 0 ? line : line.Substring(0, space);
            RibbonComponent control = ribbon.Tabs.SelectMany(tab => tab.Groups).SelectMany(group => group.Items)
                .FirstOrDefault(item => item.Name == name);
            if (control is RibbonComboBox comboBox && space >= 0)
            {
                comboBox.TypeText(line.Substring(space + 1).Trim());
                PrintControl(control, output);
            }
            else if (control is RibbonCheckBox checkBox && space < 0)
            {
                checkBox.PerformClick();
                PrintControl(control, output);
            }
            else if (control is RibbonButton button && space < 0)
            {
                button.PerformClick();
                PrintDocument(document, output);
            }
            else
            {
                output.WriteLine("unknown command: " + line + " (NAME TEXT for a combo box, NAME for a check box or button)");
            }
        }

        public static void PrintRibbon(RibbonBase ribbon, TextWriter output)
        {
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                output.WriteLine("tab: " + tab.Label);
                foreach (RibbonGroup group in tab.Groups)
                {
                    output.WriteLine("  group: " + group.Label);
                    foreach (RibbonComponent item in group.Items)
                    {
                        PrintControl(item, output);
                    }
                }
            }
        }

        private static void PrintControl(RibbonComponent control, TextWriter output)
        {
            string value = control is RibbonComboBox comboBox ? comboBox.Text
                : control is RibbonCheckBox checkBox ? (checkBox.Checked ? "on" : "off") : "(button)";
            output.WriteLine("    {0}  {1}: {2}", control.Name, control.Label, value);
        }

        public static void PrintDocument(Word.Document document, TextWriter output)
        {
            output.WriteLine("document: {0} table(s), {1} floating picture(s)", document.Tables.Count, document.Shapes.Count);
            int number = 1;
            foreach (Word.Table table in document.Tables)
            {
                output.WriteLine("  table {0}: {1} x {2}, borders inside {3} outside {4}, column width {5:0.##}, row height {6:0.##}",
                    number++, table.Rows.Count, table.Columns.Count, table.Borders.InsideLineStyle, table.Borders.OutsideLineStyle,
                    table.Columns.Width, table.Rows.Height);
                for (int row = 1; row <= table.Rows.Count; row++)
                {
                    for (int column = 1; column <= table.Columns.Count; column++)
                    {
                        string pictures = string.Join(", ", table.Cell(row, column).Range.InlineShapes
                            .Select(picture => string.Format("{0} {1:0.##} x {2:0.##}", Path.GetFileName(picture.FileName), picture.Width, picture.Height)));
                        output.WriteLine("    cell ({0},{1}): {2}", row, column, pictures.Length > 0 ? pictures : "empty");
                    }
                }
            }
            foreach (Word.Shape shape in document.Shapes)
            {
                output.WriteLine("  picture {0}: left {1:0.##}, top {2:0.##}, width {3:0.##}, height {4:0.##}, wrap {5}",
                    Path.GetFileName(shape.FileName), shape.Left, shape.Top, shape.Width, shape.Height, shape.WrapFormat.Type);
            }
        }
    }
}
