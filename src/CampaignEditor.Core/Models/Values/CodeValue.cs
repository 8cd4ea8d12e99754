/*
 * Immutable pair of a stored code and a display name, both set in the constructor. ToString
 * returns the name, so anything that formats the object shows the name rather than the code.
 */
namespace CampaignEditor.Models.Values
{

    /// <summary>
    /// コードと実際の値のセット
    /// </summary>
    public class CodeValue
    {
        public CodeValue(string code, string name)
        {
            _Name = name;
            _code = code;
        }

        string _Name;
        string _code;

        /// <summary>
        /// DBに設定する値
        /// </summary>
        public string Code { get { return _code; } }

        /// <summary>
        /// 外部的な名称
        /// </summary>
        public string Name { get { return _Name; } }

        public override string ToString()
        {
            return _Name;
        }
    }
}
