using System;

namespace MasterEditorTWL
{
    public partial class RCMrcError
    {
        /// <summary>
        /// エラー開始列アクセサ
        /// </summary>
        public string Begincol
        {
            // Hex with no zero padding, e.g. hBegin 0x1B0 gives "0x1B0".
            get { return String.Format("0x{0:X}", hBegin); }
        }
        /// <summary>
        /// エラー終了列アクセサ
        /// </summary>
        public string Endcol
        {
            // Same format as Begincol, e.g. hEnd 0x2F0 gives "0x2F0".
            get { return String.Format("0x{0:X}", hEnd); }
        }

        /// <summary>
        /// エラー名アクセサ
        /// </summary>
        /// <param name="isJapanese">
        /// true:日本語 false:英語</param>
        /// <returns>
        /// エラー情報の名前</returns>
        public string getName(Boolean isJapanese)
        {
            string s;
            // Neither text can be null, because the constructor stores null as an empty string.
            if (isJapanese)
                s = hName;
            else
                s = hNameE;
            return s;
        }

        /// <summary>
        /// エラー発生要因アクセサ
        /// </summary>
        /// <param name="isJapanese">
        /// true:日本語 false:英語</param>
        /// <returns>
        /// エラーの発生要因</returns>
        public string getCause(Boolean isJapanese)
        {
            string s;
            if (isJapanese)
                s = hMsg;
            else
                s = hMsgE;
            return s;
        }

        /// <summary>
        /// エラー情報種類アクセサ
        /// </summary>
        /// <param name="isJapanese">
        /// true:日本語 false:英語</param>
        /// <returns>
        /// エラーの情報種類[0]エラー名[1]エラー要因
        /// </returns>
        public string[] getAll(Boolean isJapanese)
        {
            // Slots are name, begin column, end column, cause. Only the name and the cause depend
            // on isJapanese.
            string[] s = new string[4];
            s[0] = getName(isJapanese);
            s[1] = Begincol;
            s[2] = Endcol;
            s[3] = getCause(isJapanese);
            return s;
        }
    }
}
