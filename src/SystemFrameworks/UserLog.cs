using System;
using System.IO;

namespace DormeVan.SystemFrameworks
{
	/// <summary>
	/// 系统日志
	/// </summary>
	public class UserLog
	{
		/// <summary>
		/// 日志文件, 在程序旁
		/// </summary>
		public static readonly string LogFile =
			Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserLog.txt");

		/// <summary>
		/// 写一行带时间的日志
		/// </summary>
		/// <param name="message">日志内容</param>
		public static void Write(string message)
		{
			lock(LogFile)
			{
				File.AppendAllText(LogFile,
					DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message + Environment.NewLine);
			}
		}
	}
}
