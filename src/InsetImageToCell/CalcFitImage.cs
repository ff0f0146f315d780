/*
 * Fits one image into a whole cell. It can first shrink the cell by a margin, then takes a scale
 * factor from InnerCellInfo.CalcImageMagnification and a position from InnerCellInfo.CalcImagePos.
 * Size here is this namespace's own float Size class, not the System.Drawing type.
 */
using System.Drawing;

namespace InsetImageToCell
{
    public static class CalcFitImage
    {
        //　セルのマージンを含む、実効領域を計算する
        public static ElemData CalcMarginCorrectedCell(ElemData cell, float marginPercent)
        {
            float posX = cell.LeftPos;
            float posY = cell.TopPos;
            float width = cell.Width;
            float height = cell.Height;

            // The margin is taken off each side, so the width loses twice the percentage. For a
            // cell at left 10 that is 200 wide with 1%, posX becomes 12 and the width becomes 196.
            posX = posX + (cell.Width * (marginPercent / 100));
            posY = posY + (cell.Height * (marginPercent / 100));

            width = width * (1.0F - marginPercent * 2 / 100);
            height = height * (1.0F - marginPercent * 2 / 100);

            return new ElemData(posX, posY, width, height);

        }

        /// <summary>
        /// セルの大きさに画像を調整する。
        /// 縦や横に均等に伸ばして、全体をセルにおさめる。
        /// はみだしはOK。位置を移動して対応
        /// </summary>
        public static ElemData CalcFitImageToCell(ElemData cell, Size imageSize, float marginPercent = 0, bool bothMargin = false)
        {
            //　セルのマージンを含む、実効的なセルの領域を計算する
            ElemData fitElem = cell;
            // Without bothMargin, marginPercent is ignored and the full cell is used.
            if (bothMargin)
            {
                fitElem = CalcMarginCorrectedCell(cell, marginPercent);
            }

            //　実効的なセルの領域をもとに、拡大率を求める
            float mag = InnerCellInfo.CalcImageMagnification(new Size(fitElem.Width, fitElem.Height), imageSize);

            //　拡大率を適用した時の画像の位置を求める
            return InnerCellInfo.CalcImagePos(fitElem, imageSize, mag);
        }
    }
}
