/*
 * SQLite scalar function GET_ENTITY_ID that takes a kind in its first argument and ten candidate
 * id columns after it. It returns whichever column the switch assigns to that kind.
 */
using System;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.SqlBuilder.Function
{
    /// <summary>
    /// エンティティIDを返す関数です。
    /// エンティティ種別に応じた列の値をIDとして返します。
    /// </summary>
    [SQLiteFunction(Name = "GET_ENTITY_ID", Arguments = 11, FuncType = FunctionType.Scalar)]
    class GetEntityIdFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if ((args[0] == null) || (args[0] == DBNull.Value) )
            {
                return null;
            }
            // The cast unboxes an Int64, the type System.Data.SQLite gives for integer values. A
            // NULL kind has already returned NULL above.
            var kind = (Int64)args[0];

            switch (kind)
            {
                case 1: return args[1];
                case 17: return args[1];
                case 18: return args[1];

                case 2: return args[2];
                case 3: return args[3];
                case 4: return args[4];
                case 5: return args[4];

                case 7: return args[5];
                case 8: return args[5];
                case 34: return args[5];
                case 40: return args[5];
                case 19: return args[5];
                case 20: return args[5];
                case 35: return args[5];
                case 41: return args[5];

                case 22: return args[7];
                case 23: 
                case 45: 
                    // Example: kind 23 with args[2] = 0 and args[1] = 7 returns 7; with args[2] =
                    // 5 it returns 5.
                    return (Int64)args[2] != 0 ? args[2] : args[1];
                case 25: return args[5];
                case 24: 
                case 44: 
                    return args[8];
                case 31: return args[9];
                case 32: return args[4];

                case 33: return args[1];
                case 48: return args[10];
            }

            // Any kind not listed, such as 6, yields SQL NULL.
            return null;
        }
    }
}
