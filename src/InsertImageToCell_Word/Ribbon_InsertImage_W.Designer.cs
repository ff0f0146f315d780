namespace InsertImageToCell_Word {
    partial class Ribbon_InsertImage_W : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabInsertImage;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupInnerCell;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupNoTable;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBox_selectSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupCommon;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBox_selectMargin;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBox_BothSideMargin;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBox_DrawTableLine;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBox_OnePageDraw;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxSelectTableSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxTableSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonMatrix;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonMatrixTile;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Ribbon_InsertImage_W()
                        : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl1 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl2 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl3 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl4 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl5 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl6 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl7 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl8 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl9 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl10 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl11 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl12 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl13 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl14 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl15 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl16 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl17 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl18 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl19 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl20 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl21 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl22 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl23 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl24 = this.Factory.CreateRibbonDropDownItem();
            this.tabInsertImage = this.Factory.CreateRibbonTab();
            this.groupInnerCell = this.Factory.CreateRibbonGroup();
            this.buttonMatrix = this.Factory.CreateRibbonButton();
            this.comboBoxTableSize = this.Factory.CreateRibbonComboBox();
            this.checkBox_DrawTableLine = this.Factory.CreateRibbonCheckBox();
            this.groupNoTable = this.Factory.CreateRibbonGroup();
            this.buttonMatrixTile = this.Factory.CreateRibbonButton();
            this.comboBoxSelectTableSize = this.Factory.CreateRibbonComboBox();
            this.checkBox_OnePageDraw = this.Factory.CreateRibbonCheckBox();
            this.groupCommon = this.Factory.CreateRibbonGroup();
            this.comboBox_selectSize = this.Factory.CreateRibbonComboBox();
            this.comboBox_selectMargin = this.Factory.CreateRibbonComboBox();
            this.checkBox_BothSideMargin = this.Factory.CreateRibbonCheckBox();
            this.tabInsertImage.SuspendLayout();
            this.groupInnerCell.SuspendLayout();
            this.groupNoTable.SuspendLayout();
            this.groupCommon.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInsertImage
            // 
            this.tabInsertImage.Groups.Add(this.groupInnerCell);
            this.tabInsertImage.Groups.Add(this.groupNoTable);
            this.tabInsertImage.Groups.Add(this.groupCommon);
            this.tabInsertImage.Label = "きっちり貼り付け";
            this.tabInsertImage.Name = "tabInsertImage";
            // 
            // groupInnerCell
            // 
            this.groupInnerCell.Items.Add(this.buttonMatrix);
            this.groupInnerCell.Items.Add(this.comboBoxTableSize);
            this.groupInnerCell.Items.Add(this.checkBox_DrawTableLine);
            this.groupInnerCell.Label = "テーブル作成";
            this.groupInnerCell.Name = "groupInnerCell";
            // 
            // buttonMatrix
            // 
            this.buttonMatrix.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;

            this.buttonMatrix.Label = "セル内貼り付け";
            this.buttonMatrix.Name = "buttonMatrix";
            this.buttonMatrix.OfficeImageId = "PasteAsPicture";
            this.buttonMatrix.ScreenTip = "セル内にきっちり画像を貼り付けます";
            this.buttonMatrix.ShowImage = true;
            this.buttonMatrix.SuperTip = "画像をセル内にぴったり貼り付けます";
            this.buttonMatrix.Click += ButtonMatrix_Click;
            ribbonDropDownItemImpl1.Label = "100x100";
            ribbonDropDownItemImpl2.Label = "100x50";
            ribbonDropDownItemImpl3.Label = "100x200";
            ribbonDropDownItemImpl4.Label = "150x200";
            this.comboBoxTableSize.Items.Add(ribbonDropDownItemImpl1);
            this.comboBoxTableSize.Items.Add(ribbonDropDownItemImpl2);
            this.comboBoxTableSize.Items.Add(ribbonDropDownItemImpl3);
            this.comboBoxTableSize.Items.Add(ribbonDropDownItemImpl4);
            this.comboBoxTableSize.Label = "テーブルサイズ";
            this.comboBoxTableSize.Name = "comboBoxTableSize";
            this.comboBoxTableSize.Text = "150x100";
            this.comboBoxTableSize.TextChanged += ComboBoxTableSize_TextChanged;
            // 
            // checkBox_DrawTableLine
            // 
            this.checkBox_DrawTableLine.Label = "罫線の表示";
            this.checkBox_DrawTableLine.Name = "checkBox_DrawTableLine";
            this.checkBox_DrawTableLine.Click += CheckBox_DrawTableLine_Click;
            // 
            // groupNoTable
            // 
            this.groupNoTable.Items.Add(this.buttonMatrixTile);
            this.groupNoTable.Items.Add(this.comboBoxSelectTableSize);
            this.groupNoTable.Items.Add(this.checkBox_OnePageDraw);
            this.groupNoTable.Label = "テーブルなし(前面)";
            this.groupNoTable.Name = "groupNoTable";
            // 
            // buttonMatrixTile
            // 
            this.buttonMatrixTile.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonMatrixTile.Label = "タイル状貼り付け";
            this.buttonMatrixTile.Name = "buttonMatrixTile";
            this.buttonMatrixTile.OfficeImageId = "PasteAsNestedTable";
            this.buttonMatrixTile.ScreenTip = "画像をタイル状に貼り付けます";
            this.buttonMatrixTile.ShowImage = true;
            this.buttonMatrixTile.SuperTip = "画像をタイル状に貼り付けます";
            this.buttonMatrixTile.Click += ButtonMatrixTile_Click;
            ribbonDropDownItemImpl5.Label = "100x100";
            ribbonDropDownItemImpl6.Label = "100x50";
            ribbonDropDownItemImpl7.Label = "100x200";
            ribbonDropDownItemImpl8.Label = "150x200";
            this.comboBoxSelectTableSize.Items.Add(ribbonDropDownItemImpl5);
            this.comboBoxSelectTableSize.Items.Add(ribbonDropDownItemImpl6);
            this.comboBoxSelectTableSize.Items.Add(ribbonDropDownItemImpl7);
            this.comboBoxSelectTableSize.Items.Add(ribbonDropDownItemImpl8);
            this.comboBoxSelectTableSize.Label = "タイル全体サイズ";
            this.comboBoxSelectTableSize.Name = "comboBoxSelectTableSize";
            this.comboBoxSelectTableSize.Text = "150x100";
            this.comboBoxSelectTableSize.TextChanged += ComboBoxSelectTableSize_TextChanged;
            // 
            // checkBox_OnePageDraw
            // 
            this.checkBox_OnePageDraw.Label = "ページ全体への貼り付け";
            this.checkBox_OnePageDraw.Name = "checkBox_OnePageDraw";
            this.checkBox_OnePageDraw.Click += CheckBox_OnePageDraw_Click;
            // 
            // groupCommon
            // 
            this.groupCommon.Items.Add(this.comboBox_selectSize);
            this.groupCommon.Items.Add(this.comboBox_selectMargin);
            this.groupCommon.Items.Add(this.checkBox_BothSideMargin);
            this.groupCommon.Label = "共通設定";
            this.groupCommon.Name = "groupCommon";
            // 
            // comboBox_selectSize
            // 
            ribbonDropDownItemImpl9.Label = "1x1";
            ribbonDropDownItemImpl10.Label = "2x2";
            ribbonDropDownItemImpl11.Label = "3x3";
            ribbonDropDownItemImpl12.Label = "4x4";
            ribbonDropDownItemImpl13.Label = "4x3";
            ribbonDropDownItemImpl14.Label = "5x5";
            ribbonDropDownItemImpl15.Label = "5x4";
            ribbonDropDownItemImpl16.Label = "6x6";
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl9);
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl10);
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl11);
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl12);
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl13);
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl14);
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl15);
            this.comboBox_selectSize.Items.Add(ribbonDropDownItemImpl16);
            this.comboBox_selectSize.Label = "分割数";
            this.comboBox_selectSize.MaxLength = 5;
            this.comboBox_selectSize.Name = "comboBox_selectSize";
            this.comboBox_selectSize.ScreenTip = "セルに張り付ける数を選択しておいてください。";
            this.comboBox_selectSize.SuperTip = "セルに張り付ける数を選択しておいてください。";
            this.comboBox_selectSize.Text = "3x3";
            this.comboBox_selectSize.TextChanged += ComboBox_selectSize_TextChanged;
            // 
            // comboBox_selectMargin
            // 
            ribbonDropDownItemImpl17.Label = "0";
            ribbonDropDownItemImpl18.Label = "1";
            ribbonDropDownItemImpl19.Label = "1.5";
            ribbonDropDownItemImpl20.Label = "2";
            ribbonDropDownItemImpl21.Label = "2.5";
            ribbonDropDownItemImpl22.Label = "3";
            ribbonDropDownItemImpl23.Label = "4";
            ribbonDropDownItemImpl24.Label = "5";
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl17);
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl18);
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl19);
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl20);
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl21);
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl22);
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl23);
            this.comboBox_selectMargin.Items.Add(ribbonDropDownItemImpl24);
            this.comboBox_selectMargin.Label = "マージンサイズ[%]";
            this.comboBox_selectMargin.Name = "comboBox_selectMargin";
            this.comboBox_selectMargin.Text = "1";
            this.comboBox_selectMargin.TextChanged += ComboBox_selectMargin_TextChanged;
            // 
            // checkBox_BothSideMargin
            // 
            this.checkBox_BothSideMargin.Checked = true;
            this.checkBox_BothSideMargin.Label = "両側マージン";
            this.checkBox_BothSideMargin.Name = "checkBox_BothSideMargin";
            this.checkBox_BothSideMargin.Click += CheckBox_BothSideMargin_Click;
            // 
            // Ribbon_InsertImage_W
            // 
            this.Name = "Ribbon_InsertImage_W";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.tabInsertImage);
            this.Load += Ribbon_InsertImage_W_Load;
            this.tabInsertImage.ResumeLayout(false);
            this.tabInsertImage.PerformLayout();
            this.groupInnerCell.ResumeLayout(false);
            this.groupInnerCell.PerformLayout();
            this.groupNoTable.ResumeLayout(false);
            this.groupNoTable.PerformLayout();
            this.groupCommon.ResumeLayout(false);
            this.groupCommon.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }

        internal Ribbon_InsertImage_W Ribbon_InsertImage_W
        {
            get { return this.GetRibbon<Ribbon_InsertImage_W>(); }
        }
    }
}
