/*
 * Converts URL custom parameters between a dictionary and text. The display form is
 * space-separated {_name}=value pairs; the input form is split on spaces and parsed with a regular
 * expression. One instance is created on first access of Utils and kept in a static field.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// “Á’è—p“x–¼‚ð•¶Žš—ñ‚É•ÏŠ·‚·‚é‚½‚ß‚Ì‹¤—Lƒ†[ƒeƒBƒŠƒeƒB
    /// </summary>
    public sealed class UrlCustomParametersUtility
    {
        #region Singleton

        private static UrlCustomParametersUtility _singleton;
        public static UrlCustomParametersUtility Utils
        {
            get
            {
                // ”r‘¼—LinitŽž‚É‚ÍŽ~Ž[—“š IÂÂÂ
                return _singleton ?? (_singleton = new UrlCustomParametersUtility());
            }
        }
        #endregion

        private UrlCustomParametersUtility()
        {
        }

        /// <summary>
        /// ‚Bƒpƒ‰ƒƒ^ƒŠƒXƒg‚©‚ç‚§ƒpƒ‰ƒƒ^ƒŠƒXƒg‚ð‚¦‚à
        /// </summary>
        /// <param name="paramList"></param>
        /// <returns></returns>
        public string GetCustomParametersByDisplayStyle(Dictionary<string, string> paramList)
        {
            //{_tracking_search}=yahoo
            //{_aaa}=aaa {_bbb}=bbb
            const string paramFormat = "{{_{0}}}={1}";
            string paraText = string.Empty;
            string paraTmp = string.Empty;

            if (paramList.Count == 0)
            {
                return paraText;
            }
            // Pairs appear in the dictionary's enumeration order. Example: a=1 and b=2 give
            // "{_a}=1 {_b}=2".
            foreach (string key in paramList.Keys)
            {
                paraTmp = string.Format(paramFormat, key, paramList[key]);
                // A space goes only between pairs, so the result has no leading or trailing space.
                if (paraText != string.Empty) paraText += " ";
                paraText += paraTmp;
            }

            return paraText;
        }
        /// <summary>
        /// ‚§ƒpƒ‰ƒƒ^ƒŠƒXƒg‚©‚ç‚Bƒpƒ‰ƒƒ^ƒŠƒXƒg‚ð‚¦‚à
        /// </summary>
        /// <param name="paraText"></param>
        /// <returns></returns>
        public int GetCustomParametersByInputStyle(string paraText, ref Dictionary<string, string> paramList)
        {
            //{_(?<param>.*?)}=(?<val>.*?);
            const string pattern = "{_(?<param>.*?)}=(?<val>.*?);";

            // The caller's dictionary is always cleared first. Null, empty or whitespace input
            // leaves it empty and returns 0.
            paramList.Clear();
            if (string.IsNullOrWhiteSpace(paraText))
            {
                return 0;
            }

            int count = 0;
            // Splitting on spaces means a value cannot contain a space. In "{_a}=x y" the token
            // "y" matches nothing.
            foreach (string pList in paraText.Split(' '))
            {
                if (!string.IsNullOrWhiteSpace(pList))
                {
                    string param = pList;
                    // A missing trailing ';' is appended because the lazy val group ends at a ';'.
                    // Example: "{_a}=1" becomes "{_a}=1;" and yields a=1.
                    if (pList.Substring(param.Length - 1, 1) != ";")
                    {
                        param = param + ";";
                    }

                    Regex reg = new Regex(pattern);
                    foreach (Match m in reg.Matches(param))
                    {
                        string name = m.Groups["param"].Value;
                        string val = m.Groups["val"].Value;
                        // Blank names and repeated names are skipped, so the first occurrence
                        // wins. Example: "{_a}=1 {_a}=2" stores a=1 and returns 1.
                        if (!string.IsNullOrWhiteSpace(name) && !paramList.ContainsKey(name))
                        {
                            paramList.Add(name, val);
                            count++;
                        }
                    }
                }
            }

            return count;
        }
    }
}
