// Stand-in for Word's object model (Microsoft.Office.Interop.Word). Word itself is not here: this keeps
// one document in memory (its page setup, tables with their cells, inline and floating pictures)
// so that the add-in can work on it and the host (stubs/WordHost) can show it.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.Office.Interop.Word
{
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }
    public enum WdAutoFitBehavior { wdAutoFitFixed = 0 }
    public enum WdParagraphAlignment { wdAlignParagraphCenter = 1 }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter = 1 }
    public enum WdWrapType { wdWrapSquare = 0, wdWrapNone = 3 }

    public class Application
    {
        public Application(Document document)
        {
            ActiveDocument = document;
            Selection = new Selection(document);
        }

        public Document ActiveDocument { get; private set; }
        public Selection Selection { get; private set; }
    }

    public class Document
    {
        public Document()
        {
            Tables = new Tables();
            PageSetup = new PageSetup();
        }

        public Tables Tables { get; private set; }
        public PageSetup PageSetup { get; private set; }
        /// <summary>Floating pictures.</summary>
        public List<Shape> Shapes { get; } = new List<Shape>();

        /// <summary>The stand-in holds no text, so every range stands at the start of the document.</summary>
        public Range Range(object Start, object End)
        {
            return new Range(this);
        }
    }

    public class PageSetup
    {
        public float PageWidth { get; set; }
        public float PageHeight { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
    }

    public class Selection
    {
        public Selection(Document document)
        {
            InlineShapes = new InlineShapes(document);
        }

        public InlineShapes InlineShapes { get; private set; }
    }

    public class Range
    {
        internal Range(Document document)
        {
            // Each new Range starts with its own empty InlineShapes, unlike Word, where a range
            // lists the pictures that lie inside it.
            InlineShapes = new InlineShapes(document);
        }

        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public InlineShapes InlineShapes { get; private set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class InlineShapes : IEnumerable<InlineShape>
    {
        private readonly List<InlineShape> _items = new List<InlineShape>();
        internal readonly Document Document;

        internal InlineShapes(Document document)
        {
            Document = document;
        }

        /// <summary>Adds the picture at its own size in points, read from the file's pixels and resolution.</summary>
        public InlineShape AddPicture(string FileName, object LinkToFile, object SaveWithDocument, object Range)
        {
            // LinkToFile, SaveWithDocument and Range are ignored here; Word uses Range to place
            // the picture, while this stub puts it in whichever collection AddPicture is called
            // on.
            InlineShape shape = new InlineShape(this, FileName);
            using (Image image = Image.FromFile(FileName))
            {
                shape.Width = image.Width * 72F / image.HorizontalResolution;
                shape.Height = image.Height * 72F / image.VerticalResolution;
            }
            _items.Add(shape);
            return shape;
        }

        internal void Remove(InlineShape shape)
        {
            _items.Remove(shape);
        }

        public IEnumerator<InlineShape> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class InlineShape
    {
        private readonly InlineShapes _owner;

        internal InlineShape(InlineShapes owner, string fileName)
        {
            _owner = owner;
            FileName = fileName;
        }

        public string FileName { get; private set; }
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>Takes the picture out of the text and makes it a floating picture of the same size.</summary>
        public Shape ConvertToShape()
        {
            _owner.Remove(this);
            Shape shape = new Shape { FileName = FileName, Width = Width, Height = Height };
            _owner.Document.Shapes.Add(shape);
            return shape;
        }
    }

    public class Shape
    {
        public string FileName { get; internal set; }
        public WrapFormat WrapFormat { get; } = new WrapFormat();
        public float Top { get; set; }
        public float Left { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class WrapFormat
    {
        public WdWrapType Type { get; set; }
    }

    public class Tables : IEnumerable<Table>
    {
        private readonly List<Table> _items = new List<Table>();

        public int Count { get { return _items.Count; } }

        /// <summary>The new table goes at the start of the document, before those already there.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, object DefaultTableBehavior, object AutoFitBehavior)
        {
            // DefaultTableBehavior and AutoFitBehavior are ignored in this stub, whereas Word
            // applies them to the new table.
            Table table = new Table(Range.InlineShapes.Document, NumRows, NumColumns);
            _items.Insert(0, table);
            return table;
        }

        public IEnumerator<Table> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Table
    {
        private readonly Cell[,] _cells;

        internal Table(Document document, int rows, int columns)
        {
            _cells = new Cell[rows, columns];
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < columns; c++)
                {
                    _cells[r, c] = new Cell(document);
                }
            }
            Rows = new Rows(rows);
            Columns = new Columns(columns);
        }

        public Borders Borders { get; } = new Borders();
        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
        /// <summary>The stand-in never resizes cells: they keep the width and height set.</summary>
        public void AutoFitBehavior(WdAutoFitBehavior Behavior)
        {
        }

        /// <summary>Row and column count from 1, as in Word.</summary>
        public Cell Cell(int Row, int Column)
        {
            // An index outside the table throws IndexOutOfRangeException here, where Word raises a
            // COM error.
            return _cells[Row - 1, Column - 1];
        }
    }

    public class Borders
    {
        public WdLineStyle InsideLineStyle { get; set; }
        public WdLineStyle OutsideLineStyle { get; set; }
    }

    public class Rows
    {
        internal Rows(int count) { Count = count; }
        public int Count { get; private set; }
        /// <summary>
        /// Height, like Columns.Width, is only stored: unlike Word, setting it resizes no row or
        /// cell.
        /// </summary>
        public float Height { get; set; }
    }

    public class Columns
    {
        internal Columns(int count) { Count = count; }
        public int Count { get; private set; }
        public float Width { get; set; }
    }

    public class Cell
    {
        internal Cell(Document document)
        {
            Range = new Range(document);
        }

        public Range Range { get; private set; }
        public WdCellVerticalAlignment VerticalAlignment { get; set; }
    }
}
