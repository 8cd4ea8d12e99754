/*
 * A SQLite scalar function that numbers IDs in the order they are first seen. The first distinct
 * ID gets 1, the next new ID gets 2, and a repeated ID gets its earlier number back. The numbering
 * is kept in instance fields, so it lasts only as long as this function instance.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.Data.SQLiteFunctions
{
    [SQLiteFunction(Name = MyName, Arguments = MyArguments, FuncType = MyFuncType)]
    public class GetRowNumber : SQLiteFunction
    {
        public const string MyName = "GetRowNumber";
        /// <summary>
        /// -1 lets SQLite call the function with any number of arguments; only the first is read.
        /// </summary>
        public const int MyArguments = -1;
        public const FunctionType MyFuncType = FunctionType.Scalar;

        /// <summary>
        /// 行番号の開始値
        /// </summary>
        private const int MinRowNumber = 1;

        /// <summary>
        /// 現在の行番号の最大値
        /// </summary>
        private int _maxRowNumber;

        /// <summary>
        /// 行番号辞書
        /// </summary>
        private readonly Dictionary<long, int> _rowNumberDictionary;

        public GetRowNumber()
            : base()
        {
            _maxRowNumber = MinRowNumber;
            _rowNumberDictionary = new Dictionary<long, int>();
        }

        public override object Invoke(object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                // With no argument the result is 0, which lies outside the numbering that starts
                // at 1.
                return 0;
            }

            // The unboxing cast needs a long, so a non-long argument such as text or NULL throws
            // InvalidCastException.
            var id = (long)parameters[0];
            if (_rowNumberDictionary.ContainsKey(id))
            {
                return _rowNumberDictionary[id];
            }
            else
            {
                // Trace: the IDs 7, 3, 7 return 1, 2, 1 and leave _maxRowNumber at 3.
                _rowNumberDictionary.Add(id, _maxRowNumber);
                _maxRowNumber++;
                return _rowNumberDictionary[id];
            }
        }
    }
}
