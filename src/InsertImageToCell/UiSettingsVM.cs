/*
 * Holds the add-in's layout settings: how many images go across and down a cell, the table and
 * drawing size, the margin percentage and the both-side margin flag. The defaults are 3x3,
 * 150x100, 1.0 and true. Each Get...From... method takes a ribbon control as its sender and parses
 * the control's text through InsertImageUtility. It overwrites its fields only when parsing
 * succeeds. Any exception is caught and ignored, including one from a sender of another control
 * type, so bad input leaves the previous values in place.
 */
using Microsoft.Office.Tools.Ribbon;
using System;
using InsetImageToCell;


namespace InsertImageToCell
{
    public class UiSettingsVM
    {
        private int _matrixNum_Horizontal = 3;
        private int _matrixNum_Vertical = 3;

        private int _tableAndDrawSize_Horizontal = 150;
        private int _tableAndDrawSize_Vertical = 100;
        private float _marginSizePercent = 1.0F;
        private bool _bothSideMargin = true;

        public int MatNum_Horizontal
        {
            get
            {
                return _matrixNum_Horizontal;
            }
        }

        public int MatNum_Vertical
        {
            get
            {
                return _matrixNum_Vertical;
            }
        }

        public void GetMatNumFromComboBox(object sender)
        {
            try
            {
                // Limit 2 accepts "AxB" with one or two digits per side, so "4x2" sets 4 across
                // and 2 down. A lone number such as "5" also succeeds, but it sets the vertical
                // count to 0.
                Tuple<bool, int, int> ret = InsertImageUtility.CheckSize_HVNum(((RibbonComboBox)sender).Text, 2);
                if (ret.Item1)
                {
                    _matrixNum_Horizontal = ret.Item2;
                    _matrixNum_Vertical = ret.Item3;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        public int TableAndDrawSize_Horiz
        {
            get
            {
                return _tableAndDrawSize_Horizontal;
            }
        }

        public int TableAndDrawSize_Vert
        {
            get
            {
                return _tableAndDrawSize_Vertical;
            }
        }

        public void GetTableAndDrawSizeFromComboBox(object sender)
        {
            try
            {
                // Limit 4 accepts up to four digits per side, as in "1200x800". A bare number of
                // up to four digits also succeeds, with the vertical value set to 0.
                Tuple<bool, int, int> ret = InsertImageUtility.CheckSize_HVNum(((RibbonComboBox)sender).Text, 4);
                if (ret.Item1)
                {
                    _tableAndDrawSize_Horizontal = ret.Item2;
                    _tableAndDrawSize_Vertical = ret.Item3;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        public float MarginSizePercent
        {
            get
            {
                return _marginSizePercent;
            }
        }

        public void GetMarginSizePercentFromComboBox(object sender)
        {
            try
            {
                // Text that float parsing rejects, such as "1.5mm", leaves the stored percentage
                // unchanged.
                Tuple<bool, float> ret = InsertImageUtility.CheckFloatingPointNumber(((RibbonComboBox)sender).Text);
                if (ret.Item1)
                {
                    _marginSizePercent = ret.Item2;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        public bool BothSideMargin
        {
            get
            {
                return _bothSideMargin;
            }
        }

        public void GetBothSideMarginFromCheckBox(object sender)
        {
            try
            {
                // A sender that is not a RibbonCheckBox throws here, and the flag keeps its old
                // value.
                RibbonCheckBox chk = (RibbonCheckBox)sender;
                _bothSideMargin = chk.Checked;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
    }
}
