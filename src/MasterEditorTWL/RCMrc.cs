using System;

namespace MasterEditorTWL
{
    public class RCMrcError
    {
        /// <summary>
        /// エラー名:日本語 (Japanese)
        /// </summary>
        protected string ja;
        /// <summary>
        /// エーア名:英語 (English)
        /// </summary>
        protected string eng;
        /// <summary>
        /// エラー開始列 (Beginning column of Error)
        /// </summary>
        protected string bCol;
        /// <summary>
        /// エラー終了列 (Ending column of Error)
        /// </summary>
        protected string eCol;
        /// <summary>
        /// エラー発生要因:日本語 (Cause of Japanese Error)
        /// </summary>
        protected string cauJa;
        /// <summary>
        /// エラー発生要因 英語 (Cause of Error:English)
        /// </summary>
        protected string cauEng;
        /// <summary>
        /// エラー項目修正可否ﾌﾗｸﾞ (Error-correction Flag)
        /// </summary>
        protected Boolean enableModify;

        /// <summary>
        /// エラー開始列アクセサ
        /// </summary>
        public string Begincol
        {
            get { return bCol; }
        }
        /// <summary>
        /// エラー終了列アクセサ
        /// </summary>
        public string Endcol
        {
            get { return eCol; }
        }
        /// <summary>
        /// エラー項目修正可否ﾌﾗｸﾞアクセサ
        /// </summary>
        public Boolean EnableModify
        {
            get { return enableModify; }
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
            if (isJapanese)
                s = ja;
            else
                s = eng;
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
                s = cauJa;
            else
                s = cauEng;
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
            string[] s = new string[4];
            s[0] = getName(isJapanese);
            s[1] = Begincol;
            s[2] = Endcol;
            s[3] = getCause(isJapanese);
            return s;
        }

        /// <summary>
        ///constructor 
        /// </summary>
        public RCMrcError()
        {
        }

    }
}
