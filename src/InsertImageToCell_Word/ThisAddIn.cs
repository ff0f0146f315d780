/*
 * Entry point of the add-in: the constructor stores the factory and Word's Application in Globals
 * and registers itself as Globals.ThisAddIn, where other code reaches it.
 */
using Word = Microsoft.Office.Interop.Word;

namespace InsertImageToCell_Word {
    /// <summary>
    /// アドインの開始。Word が読み込む時に、ファクトリと Word の Application を受け取る。
    /// </summary>
    public sealed partial class ThisAddIn {
        internal Word.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, Word.Application application) {
            Globals.Factory = factory;
            this.Application = application;
            Globals.ThisAddIn = this;
        }
    }
}
