/*
 * Unit tests for the add-in's parsing and geometry helpers in InsetImageToCell, called directly
 * with fixed inputs instead of through Word. Text formats an ElemData as left,top widthxheight
 * with up to two decimals, so one string checks position and size at once.
 */
using System;
using InsetImageToCell;
using Xunit;

namespace InsertImageToCell.Tests
{
    /// <summary>The parsing, fitting and ordering rules that the jobs rest on.</summary>
    public class RulesTests
    {
        private static string Text(ElemData elem)
        {
            return string.Format("{0:0.##},{1:0.##} {2:0.##}x{3:0.##}", elem.LeftPos, elem.TopPos, elem.Width, elem.Height);
        }

        [Theory]
        [InlineData("3x2", 2, true, 3, 2)]
        [InlineData("12x10", 2, true, 12, 10)]
        [InlineData("5", 2, true, 5, 0)]
        [InlineData("12", 2, true, 12, 0)]
        [InlineData("123", 2, false, 0, 0)]
        [InlineData("1500x1000", 4, true, 1500, 1000)]
        [InlineData("123", 4, true, 123, 0)]
        [InlineData("1234", 4, true, 1234, 0)]
        [InlineData("big", 4, false, 0, 0)]
        public void CheckSize_HVNum_ReadsGridsAndLoneNumbersWithinTheDigitLimit(string text, int digitLimit, bool matched, int horizontal, int vertical)
        {
            // A digit limit of 2 rejects "123" while 4 accepts it; a lone number sets only the
            // horizontal count, with vertical 0, and a failed match gives (false, 0, 0).
            Assert.Equal(Tuple.Create(matched, horizontal, vertical), InsertImageUtility.CheckSize_HVNum(text, digitLimit));
        }

        [Theory]
        [InlineData("1.5", true, 1.5F)]
        [InlineData("1.5%", false, 0F)]
        [InlineData("none", false, 0F)]
        public void CheckFloatingPointNumber_TakesOnlyTextThatParses(string text, bool matched, float value)
        {
            // Only a plain decimal passes; "1.5%" and words fail with value 0.
            Assert.Equal(Tuple.Create(matched, value), InsertImageUtility.CheckFloatingPointNumber(text));
        }

        [Fact]
        public void InnerCellInfo_GivesEachSlotOfTheGrid()
        {
            ElemData cell = new ElemData(10, 20, 150, 100);
            // A 150x100 cell at 10,20 split 3 across and 2 down gives 50x50 slots; slot (2,1)
            // starts at 10 + 2·50 = 110 and 20 + 1·50 = 70.
            Assert.Equal("110,70 50x50", Text(new InnerCellInfo(cell, 3, 2, 1, false).GetMatrixElemInfo(2, 1)));
            // With margin 1 applied, the slot shrinks to 49x49 and moves 0.5 inward.
            Assert.Equal("110.5,70.5 49x49", Text(new InnerCellInfo(cell, 3, 2, 1, true).GetMatrixElemInfo(2, 1)));
            // Slot (3,2) lies outside the 3x2 grid; the expected result is the first slot.
            Assert.Equal("10,20 50x50", Text(new InnerCellInfo(cell, 3, 2, 1, false).GetMatrixElemInfo(3, 2)));
            // A grid of 0 by -1 makes the whole cell one slot.
            Assert.Equal("10,20 150x100", Text(new InnerCellInfo(cell, 0, -1, 1, false).GetMatrixElemInfo(0, 0)));
        }

        [Theory]
        [InlineData(200, 100, 0.25F)]
        [InlineData(100, 200, 0.25F)]
        [InlineData(10, 5, 5F)]
        public void CalcImageMagnification_FitsTheImageInsideTheSlot(float width, float height, float magnification)
        {
            // Expected is the smaller ratio of slot to image: 200x100 in 50x50 gives min(0.25,
            // 0.5) = 0.25, and a 10x5 image is enlarged 5 times.
            Assert.Equal(magnification, InnerCellInfo.CalcImageMagnification(new Size(50, 50), new Size(width, height)), 4);
        }

        [Fact]
        public void CalcImagePos_CentresTheImageAlongItsShortSide()
        {
            ElemData slot = new ElemData(10, 20, 50, 50);
            // 200x100 at 0.25 is 50x25, centred in the 50 pt slot at 20 + (50 − 25)/2 = 32.5.
            Assert.Equal("10,32.5 50x25", Text(InnerCellInfo.CalcImagePos(slot, new Size(200, 100), 0.25F)));
            Assert.Equal("22.5,20 25x50", Text(InnerCellInfo.CalcImagePos(slot, new Size(100, 200), 0.25F)));
        }

        [Fact]
        public void CalcFitImageToCell_KeepsTheMarginOnlyWhenBothSidesAreAsked()
        {
            ElemData cell = new ElemData(0, 0, 100, 50);
            Assert.Equal("5,2.5 90x45", Text(CalcFitImage.CalcFitImageToCell(cell, new Size(200, 100), 5, true)));
            Assert.Equal("0,0 100x50", Text(CalcFitImage.CalcFitImageToCell(cell, new Size(200, 100), 5, false)));
        }

        [Fact]
        public void ReArrangeFileName_LaysWideGridsOutByRowAndTallGridsByColumn()
        {
            string[] names = { "a", "b", "c", "d" };
            string none = Utils_ImageFile.NoFileString;
            Assert.Equal(new[] { "a", "b", "c", "d", none, none, none }, Utils_ImageFile.ReArrangeFileName(names, 3, 2, false));
            Assert.Equal(new[] { "a", "d", none, "b", none, none, "c", none, none }, Utils_ImageFile.ReArrangeFileName(names, 2, 3, false));
            // A file missing from disk leaves its own slot empty, not the slots of the files after it.
            string file = typeof(RulesTests).Assembly.Location;
            Assert.Equal(new[] { file, none, none, none, none, none, file, none, none }, Utils_ImageFile.ReArrangeFileName(new[] { file, "missing", file }, 2, 3));
        }
    }
}
