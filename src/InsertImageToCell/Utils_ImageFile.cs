/*
 * Shows a multi-select open dialog for image files and turns the chosen paths into lists used to
 * place images in a grid. GetFileNameList keeps only the paths that exist, in their original
 * order. ReArrangeFileName either builds a fixed-size, transposed layout or pads the filtered
 * list. In both cases it writes NoFileString into slots that have no file.
 */
using System.Collections.Generic;

using System.IO;
using System.Windows.Forms;

namespace InsertImageToCell
{
    public static class Utils_ImageFile
    {
        /// <summary>
        /// Marker written into list slots that hold no image.
        /// </summary>
        public static string NoFileString = "Not Such a File";

        public static OpenFileDialog SetFileNamesDialog(string curDir)
        {
            OpenFileDialog ret = new OpenFileDialog();
            ret.FileName = "default.jpg";
            ret.InitialDirectory = curDir;

            // Three filter entries: jpg, png and bmp, each matching both lower- and upper-case
            // extensions. FilterIndex is 1-based, so 1 selects the jpg entry.
            ret.Filter = "jpgファイル(*.jpg;*.JPG)|*.jpg;*.JPG|pngファイル(*.png;*.PNG)|*.png;*.PNG|bmpファイル(*.bmp;*.BMP)|*.bmp;*.BMP";

            ret.FilterIndex = 1;
            ret.Title = "開くファイルを選択してください";
            ret.RestoreDirectory = true;
            ret.CheckFileExists = true;
            ret.CheckPathExists = true;
            ret.Multiselect = true;

            return ret;
        }

        /// <summary>
        /// Paths for which File.Exists is false are dropped, so the result can be shorter than the
        /// input.
        /// </summary>
        public static List<string> GetFileNameList(string[] nameArray)
        {
            List<string> retStringList = new List<string>();

            foreach (string name in nameArray)
            {
                if (File.Exists(name))
                {
                    retStringList.Add(name);
                }
            }
            return retStringList;
        }


        /// <summary>
        /// When horizNum &lt; vertNum, the result always has vertNum*vertNum slots. Otherwise, its
        /// length is the number of kept names plus horizNum*(horizNum-vertNum).
        /// </summary>
        public static List<string> ReArrangeFileName(string[] nameArray, int horizNum, int vertNum, bool passfilePathCheck = true)
        {
            List<string> retVal = new List<string>();
            if (horizNum < vertNum)
            {
                // Example with horizNum 2, vertNum 3 and six names n0 to n5. The list has 9 slots.
                // For row 0, names go to indexes 0, 3 and 6. For row 1, they go to 1, 4 and 7. Row
                // 2 is not below horizNum, so indexes 2, 5 and 8 stay as the marker. The result is
                // [n0,n3,M,n1,n4,M,n2,n5,M].
                retVal = new List<string>(new string[vertNum * vertNum]);
                int k = 0;
                for (int currentVertLine = 0; currentVertLine < vertNum; currentVertLine++)
                {
                    for (int currentHorizLine = 0; currentHorizLine < vertNum; currentHorizLine++)
                    {
                        int arrayHere = currentVertLine + (currentHorizLine * vertNum);
                        retVal[arrayHere] = NoFileString; //何もない
                        // Names are consumed only on the first horizNum outer rows. Extra names
                        // beyond the slots are ignored.
                        if ((currentVertLine < horizNum) && (k < nameArray.Length))
                        {
                            if (passfilePathCheck)
                            {
                                string name = nameArray[k];
                                // A missing file advances k too, so its slot stays NoFileString and
                                // the next slot takes the next name.
                                if (File.Exists(name))
                                {
                                    retVal[arrayHere] = nameArray[k];
                                }
                                k++;
                            }
                            else
                            {
                                retVal[arrayHere] = nameArray[k];
                                k++;
                            }
                        }
                    }
                }
            }
            else
            {
                //新しい並びを作る
                if (passfilePathCheck)
                {
                    // Here missing files are removed rather than replaced by the marker. This
                    // shifts every later name one slot forward.
                    retVal = GetFileNameList(nameArray);
                }
                else
                {
                    retVal = new List<string>(nameArray);
                }

                //今のファイルの数は、horizNum * horizNum
                //足りない数は、　horizNum * horizNum - (vertNum * horizNum)

                int currentFileCount = horizNum * horizNum;
                int totalFileCount = vertNum * horizNum;
                // Example: horizNum 3 and vertNum 2 give 9-6=3 markers appended. When the two
                // counts are equal, the difference is 0 and nothing is added.
                int shortCount = currentFileCount - totalFileCount;

                for (int i = 0; i < shortCount; i++)
                {
                    retVal.Add(NoFileString);
                }
            }

            return retVal;
        }
    }
}
