/*
 * Turns raw column values into plain types, mapping null and DBNull to empty defaults so callers
 * need no checks of their own.
 */
using System;

namespace DormeVan.Common
{
	/// <summary>
	/// 读取数据库栏位值的小助手, DBNull 与 null 皆可
	/// </summary>
	public class GHelper
	{
		public static string GetDBString(object value)
		{
			if(value == null || value == DBNull.Value) return string.Empty;
			return Convert.ToString(value);
		}

		public static decimal GetDBDecimal(object value)
		{
			// An empty string counts as no value, so "" gives 0 instead of a FormatException.
			if(value == null || value == DBNull.Value || Convert.ToString(value) == "") return 0m;
			return Convert.ToDecimal(value);
		}

		/// <summary>
		/// 1/0, true/false 皆可
		/// </summary>
		public static bool GetDBBool(object value)
		{
			if(value == null || value == DBNull.Value) return false;
			if(value is bool) return (bool)value;
			string s = Convert.ToString(value).Trim();
			bool b;
			if(bool.TryParse(s, out b)) return b;
			decimal d;
			// Text that is not true/false counts as true only if it is numeric and non-zero: "1"
			// gives true, while "0" and "abc" give false.
			return decimal.TryParse(s, out d) && d != 0;
		}

		/// <summary>
		/// 空值给 null, 日期控件就显示空
		/// </summary>
		public static DateTime? GetDBDateTime(object value)
		{
			if(value == null || value == DBNull.Value || Convert.ToString(value) == "") return null;
			return Convert.ToDateTime(value);
		}
	}
}
