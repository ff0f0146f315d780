/*
 * Divides a cell into a grid of equal slots and fits an image inside one slot. The constructor
 * fixes the slot size once. GetInnerImageInMatrixElem then chains three steps: GetMatrixElemInfo
 * gives the slot rectangle with an optional margin, CalcImageMagnification picks a scale factor,
 * and CalcImagePos aligns the scaled image inside the slot. The two static helpers are also called
 * by CalcFitImage for whole cells.
 */
using System.Drawing;

namespace InsetImageToCell
{    
    public class InnerCellInfo
    {
        private ElemData _cell;
        private float _marginPercent;
        private bool _bothMarginON = true;

        private int _horizontalImageNumber = 1;
        private int _verticalImageNumber = 1;

        private Size _matrixElemSize;


        public InnerCellInfo(ElemData cell, int horizImgNum, int vertImgNum, float marginPercent, bool bothMargin)
        {
            _cell = cell;
            _horizontalImageNumber = horizImgNum;
            _verticalImageNumber = vertImgNum;
            _marginPercent = marginPercent;
            _bothMarginON = bothMargin;
            // Counts below 1 are raised to 1, so the division below never divides by zero. This
            // covers the vertical count of 0 that a bare-number setting produces.
            if (_horizontalImageNumber < 1)
            {
                _horizontalImageNumber = 1;
            }
            if (_verticalImageNumber < 1)
            {
                _verticalImageNumber = 1;
            }
            // Example: a 300x200 cell with 3 across and 2 down gives 100x100 slots.
            _matrixElemSize = new Size((_cell.Width / _horizontalImageNumber), (_cell.Height / _verticalImageNumber));
        }

        //　セルを分割した画像１つ分の画像サイズと位置を計算する
        public ElemData GetMatrixElemInfo(int index_X, int index_Y)
        {
            if (index_X > _horizontalImageNumber - 1)
            {
                index_X = 0;    //配置枚数をオーバーした場合は、０番目に配置する
            }
            if (index_Y > _verticalImageNumber - 1)
            {
                index_Y = 0;    //配置枚数をオーバーした場合は、０番目に配置する
            }

            // Example: index (2,1) in a cell at left 10 and top 20 with 100x100 slots gives
            // position (210,120). Negative indexes are not adjusted.
            float posX = (index_X * _matrixElemSize.Width) + _cell.LeftPos;
            float posY = (index_Y * _matrixElemSize.Height) + _cell.TopPos;
            float width = _matrixElemSize.Width;
            float height = _matrixElemSize.Height;

            if (_bothMarginON)
            {
                // With a 1% margin, a 100x100 slot becomes 98x98, starting 1 unit in from each
                // edge.
                posX = posX + (_matrixElemSize.Width * (_marginPercent / 100));
                posY = posY + (_matrixElemSize.Height * (_marginPercent / 100));

                width = width * (1.0F - _marginPercent * 2 / 100);
                height = height * (1.0F - _marginPercent * 2 / 100);
            }

            return new ElemData(posX, posY, width, height);
        }

        /// <summary>
        /// First chooses a scale. An image wider than the slot is scaled to the slot width.
        /// Otherwise it is scaled to the slot height, which shrinks a tall image or enlarges one
        /// that already fits. Example: slot 100x100 and image 50x200 give 0.5, which yields 25x100
        /// and fits, so 0.5 is returned.
        /// </summary>
        public static float CalcImageMagnification(Size matrixSize, Size imageSize)
        {
            float mag = 1.0F;
            if (imageSize.Width > matrixSize.Width)
            {
                mag = matrixSize.Width / imageSize.Width;
            }
            else if ((imageSize.Width <= matrixSize.Width))
            {
                if ((imageSize.Height > matrixSize.Height))
                {
                    mag = matrixSize.Height / imageSize.Height;
                }
                else if ((imageSize.Height <= matrixSize.Height))
                {
                    //ちょっと大きくする
                    mag = matrixSize.Height / imageSize.Height;
                }
            }

            Size retVal_mag = imageSize.GetMultipleSize(mag);

            if (retVal_mag.IsIncluded(matrixSize))
            {
                return mag;
            }

            //倍率を戻し、もう一度別観点でチェックする
            float recheck2 = 1.0F;
            // Correction when the first scale overflows. Example: slot 100x50 and image 80x20
            // first give 2.5, which yields 200x50. That width exceeds 100.01, so recheck2 is
            // 100/200=0.5. The combined factor 1.25 gives 100x25, which fits.
            if (retVal_mag.Width > matrixSize.Width + 0.01)
            {
                recheck2 = matrixSize.Width / retVal_mag.Width;
            }
            else if (retVal_mag.Height > matrixSize.Height + 0.01)
            {
                recheck2 = matrixSize.Height / retVal_mag.Height;
            }
            else
            {
                recheck2 = matrixSize.Height / retVal_mag.Height;
            }

            Size retVal_mag2 = imageSize.GetMultipleSize(recheck2 * mag);
            if (retVal_mag2.IsIncluded(matrixSize))
            {
                return recheck2 * mag;
            }

            //倍率を戻し、もう一度別観点でチェックする
            float recheck = 1.0F;
            // A third correction is multiplied in and returned without another fit test.
            // IsIncluded compares exactly, so rounding alone can lead here.
            if (retVal_mag2.Width > matrixSize.Width + 0.01)
            {
                recheck = matrixSize.Width / retVal_mag2.Width;
            }
            else if (retVal_mag.Height > matrixSize.Height + 0.01)
            {
                recheck = matrixSize.Height / retVal_mag2.Height;
            }
            else
            {
                recheck = matrixSize.Height / retVal_mag2.Height;
            }

            return (recheck * (recheck2 * mag));
        }

        //セルを分割した画像の１マトリクスの中に、拡大率を適用した画像を入れたときのサイズと位置を計算する
        public static ElemData CalcImagePos(ElemData matrixElem, Size imageSize, float mag)
        {
            ElemData retVal = new ElemData(0.0F, 0.0F, 0.0F, 0.0F);
            Size calcedSize = imageSize.GetMultipleSize(mag);
            if ((calcedSize.Width - 0.01F <= matrixElem.Width) && (matrixElem.Width <= calcedSize.Width + 0.01F))
            {
                retVal.LeftPos = matrixElem.LeftPos;
                retVal.TopPos = matrixElem.TopPos + (matrixElem.Height / 2) - (calcedSize.Height / 2);
            }
            else if ((calcedSize.Height - 0.01F <= matrixElem.Height) && (matrixElem.Height <= calcedSize.Height + 0.01F))
            {
                retVal.LeftPos = matrixElem.LeftPos + (matrixElem.Width / 2) - (calcedSize.Width / 2);
                retVal.TopPos = matrixElem.TopPos;
            }
            retVal.Width = calcedSize.Width;
            retVal.Height = calcedSize.Height;
            return retVal;
        }

        /// <summary>
        /// マトリクス内での元画像の位置を計算する
        /// </summary>
        public ElemData GetInnerImageInMatrixElem(int index_X, int index_Y, Size imageSize)
        {
            //　セルを分割した矩形を得る
            ElemData elem = GetMatrixElemInfo(index_X, index_Y);
            //　拡大率を計算する
            float mag = CalcImageMagnification(new Size(elem.Width, elem.Height), imageSize);
            //　拡大率を適用した時の画像.
            return CalcImagePos(elem, imageSize, mag);
        }
    }
}
