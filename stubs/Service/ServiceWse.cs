// Stand-in for the real SOAP proxy (ServiceWse, the WSE client class) and
// for the server and database behind it, neither of which can be had. It has the members that
// WinRD's WSLayer and the shell's WebServicesLayer call, and does the server's work for real, in
// process, on one DataSet shared by all instances:
// - tables and seed rows come from ServiceData.xml (XML with inline schema) beside this assembly;
// - with the app setting "ServiceDataWorkFile" (a path, relative to the program's folder) the
//   data is read from that working copy when it exists and every change is written back to it;
//   without the setting (the tests) every process starts from the seed;
// - a condition is the given SQL text: a leading WHERE is dropped and the rest goes to
//   DataTable.Select; one that does not parse fails with a SoapException whose actor is "Logic";
// - by-ID calls compare values in code; saves insert, update and delete by key (an empty or
//   non-positive int key gets the next number, an empty string key a new number) and give rows
//   sent beside their parent the parent's key; every answer is a copy with its changes accepted.
// The credential header is taken as it comes: signing in is not this stand-in's job.

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;

namespace WinRD.WebService
{
	/// <summary>
	/// 鉴权 SOAP 头
	/// </summary>
	public class CredentialSoapHeader
	{
		public string Username { get; set; }
		public string Password { get; set; }
		public string Guid { get; set; }
	}

	/// <summary>
	/// 代理的 WSE 管道 (进程内只记下加进来的过滤器)
	/// </summary>
	public class ServicePipeline
	{
		private readonly List<global::WebServiceZipFilter.UnZipFilter> inputFilters = new List<global::WebServiceZipFilter.UnZipFilter>();

		public List<global::WebServiceZipFilter.UnZipFilter> InputFilters
		{
			get { return inputFilters; }
		}
	}

	/// <summary>
	/// 服务代理与服务端的替身
	/// </summary>
	public class ServiceWse
	{
		private readonly ServicePipeline pipeline = new ServicePipeline();

		public string Url { get; set; }

		public ServicePipeline Pipeline
		{
			get { return pipeline; }
		}

		public CredentialSoapHeader CredentialSoapHeaderValue { get; set; }

		#region Account
		public string NewAccountID() { return NewStringID("Account", "AC"); }
		public DataSet GetAccountByAccountID(string id) { return GetByColumn("Account", null, id); }
		public DataSet GetAccountByCondition(string condition) { return GetByCondition("Account", condition); }
		public DataSet GetAccountFundByCondition(string condition) { return GetByCondition("AccountFund", condition); }
		public DataSet QueryAccount(string queryFactor, string secuString) { return Query("Account", queryFactor, secuString); }
		public bool AccountNew(ref DataSet accountData, DataSet idData) { return SaveRef(ref accountData, "Account"); }
		public bool AccountModify(ref DataSet accountData) { return SaveRef(ref accountData, "Account"); }
		#endregion

		#region CJob
		public string NewCJobID(string branchID) { return NewStringID("CJob", (branchID ?? string.Empty) + DateTime.Now.ToString("yyMM")); }
		public DataSet GetCJobByCJobID(string id) { return GetByColumn("CJob", null, id); }
		public DataSet GetCJobByCondition(string condition) { return GetByCondition("CJob", condition); }
		public DataSet QueryCJob(string queryFactor, string secuString) { return Query("CJob", queryFactor, secuString); }

		/// <summary>
		/// 取运单及其计费、结算 (表 CJobBalanceInfo) 与日志
		/// </summary>
		public DataSet GetCJobInfoByCJobID(string id)
		{
			return Read(() => Answer(
				CopyMatching("CJob", null, id, "CJob"),
				CopyMatching("CJobGoods", "CJobID", id, "CJobGoods"),
				CopyMatching("CJobBalance", "CJobID", id, "CJobBalanceInfo"),
				CopyMatching("CJobLog", "CJobID", id, "CJobLog")));
		}

		/// <summary>
		/// 保存运单; 计费、结算、日志行得到运单的键. 四个数据集都换成服务端的行.
		/// </summary>
		public bool SaveCJob(ref DataSet jobData, ref DataSet jobGoodsData, ref DataSet dsJobBalanceInfo, ref DataSet jobLogData)
		{
			DataSet[] sets = { jobData, jobGoodsData, dsJobBalanceInfo, jobLogData };
			string balanceName = sets[2] != null && sets[2].Tables.Contains("CJobBalance") ? "CJobBalance" : "CJobBalanceInfo";
			Write(() =>
			{
				Dictionary<string, object> keys = new Dictionary<string, object>();
				sets[0] = Answer(SaveRows(sets[0], "CJob", "CJob", null, null, keys));
				sets[1] = Answer(SaveRows(sets[1], "CJobGoods", "CJobGoods", "CJobID", keys, null));
				sets[2] = Answer(SaveRows(sets[2], balanceName, "CJobBalance", "CJobID", keys, null));
				sets[3] = Answer(SaveRows(sets[3], "CJobLog", "CJobLog", "CJobID", keys, null));
				return true;
			});
			jobData = sets[0];
			jobGoodsData = sets[1];
			dsJobBalanceInfo = sets[2];
			jobLogData = sets[3];
			return true;
		}

		public DataSet GetCJobBalanceByCJobBalanceID(string id) { return GetByColumn("CJobBalance", null, id); }
		public DataSet GetCJobBalanceByCondition(string condition) { return GetByCondition("CJobBalance", condition); }
		public bool SaveCJobBalance(DataSet data) { return Save(data, data != null && data.Tables.Contains("CJobBalanceInfo") ? "CJobBalanceInfo" : "CJobBalance", "CJobBalance"); }
		public DataSet GetCJobGoodsByCJobGoodsID(string id) { return GetByColumn("CJobGoods", null, id); }
		public DataSet GetCJobGoodsByCondition(string condition) { return GetByCondition("CJobGoods", condition); }
		public bool SaveCJobGoods(DataSet data) { return Save(data, "CJobGoods", "CJobGoods"); }
		public DataSet GetCJobLogByCJobLogID(string id) { return GetByColumn("CJobLog", null, id); }
		public DataSet GetCJobLogByCondition(string condition) { return GetByCondition("CJobLog", condition); }
		public bool SaveCJobLog(DataSet data) { return Save(data, "CJobLog", "CJobLog"); }
		#endregion

		#region IdeaSource, IdeaFunction
		public DataSet GetIdeaSourceByIdeaSourceID(string id) { return GetByColumn("IdeaSource", null, id); }
		public DataSet GetIdeaSourceFileByIdeaSourceID(string id) { return GetByColumn("IdeaSourceFile", "IdeaSourceID", id); }
		public DataSet GetIdeaSourceByCondition(string condition) { return GetByCondition("IdeaSource", condition); }
		public DataSet QueryIdeaSource(string queryFactor, string secuString) { return Query("IdeaSource", queryFactor, secuString); }

		/// <summary>
		/// 保存需求; 同时送来的附件行得到需求的键
		/// </summary>
		public bool SaveIdeaSource(DataSet ideaSourceData, DataSet ideaSourceFileData)
		{
			return Write(() =>
			{
				Dictionary<string, object> keys = new Dictionary<string, object>();
				SaveRows(ideaSourceData, "IdeaSource", "IdeaSource", null, null, keys);
				SaveRows(ideaSourceFileData, "IdeaSourceFile", "IdeaSourceFile", "IdeaSourceID", keys, null);
				return true;
			});
		}

		public DataSet GetIdeaFunctionByIdeaFunctionID(string id) { return GetByColumn("IdeaFunction", null, id); }
		public DataSet GetIdeaFunctionByCondition(string condition) { return GetByCondition("IdeaFunction", condition); }
		public bool SaveIdeaFunction(DataSet data) { return Save(data, "IdeaFunction", "IdeaFunction"); }
		#endregion

		#region FunctionPoint, ReleasePlan
		public DataSet GetFunctionPointByFunctionPointID(string id) { return GetByColumn("FunctionPoint", null, id); }
		public DataSet GetFunctionPointByCondition(string condition) { return GetByCondition("FunctionPoint", condition); }
		public DataSet GetFunctionPointByReleasePlanID(string id) { return GetByColumn("FunctionPoint", "ReleasePlanID", id); }
		public DataSet QueryFunctionPoint(string queryFactor, string secuString) { return Query("FunctionPoint", queryFactor, secuString); }
		public bool SaveFunctionPoint(DataSet data) { return Save(data, "FunctionPoint", "FunctionPoint"); }

		/// <summary>
		/// 需求经 IdeaFunction 关联到的功能点
		/// </summary>
		public DataSet GetFunctionPointByIdeaSourceID(string id)
		{
			return Read(() =>
			{
				List<string> linked = new List<string>();
				foreach(DataRow link in Matching(Table("IdeaFunction"), "IdeaSourceID", id))
					linked.Add(KeyText(link["FunctionPointID"]));
				DataTable points = Table("FunctionPoint");
				List<DataRow> rows = new List<DataRow>();
				foreach(DataRow row in points.Select())
					if(linked.Contains(KeyText(row["FunctionPointID"])))
						rows.Add(row);
				return Answer(Copy(points, rows, "FunctionPoint"));
			});
		}

		public DataSet GetReleasePlanByReleasePlanID(string id) { return GetByColumn("ReleasePlan", null, id); }
		public DataSet GetReleasePlanByCondition(string condition) { return GetByCondition("ReleasePlan", condition); }
		public DataSet QueryReleasePlan(string queryFactor, string secuString) { return Query("ReleasePlan", queryFactor, secuString); }
		public bool SaveReleasePlan(DataSet data) { return Save(data, "ReleasePlan", "ReleasePlan"); }
		#endregion

		#region Module, Product, Consumption
		public DataSet GetModuleByModuleID(string id) { return GetByColumn("Module", null, id); }
		public DataSet GetModuleByCondition(string condition) { return GetByCondition("Module", condition); }
		public bool SaveModule(DataSet data) { return Save(data, "Module", "Module"); }
		public DataSet GetProductByProductID(string id) { return GetByColumn("Product", null, id); }
		public DataSet GetProductByCondition(string condition) { return GetByCondition("Product", condition); }
		public bool SaveProduct(DataSet data) { return Save(data, "Product", "Product"); }
		public DataSet GetConsumptionByConsumptionID(string id) { return GetByColumn("Consumption", null, id); }
		public DataSet GetConsumptionByCondition(string condition) { return GetByCondition("Consumption", condition); }
		public DataSet QueryConsumption(string queryFactor, string secuString) { return Query("Consumption", queryFactor, secuString); }
		public bool SaveConsumption(DataSet data) { return Save(data, "Consumption", "Consumption"); }
		#endregion

		#region 文档与统计
		public DataSet GetFileAccount(string accountID) { return GetByColumn("FileAccount", "AccountID", accountID); }
		public DataSet GetStatTaxInvoice(string whereString) { return GetByCondition("StatTaxInvoice", whereString); }
		public DataSet GetFileCStatCoagent(string whereString) { return GetByCondition("FileCStatCoagent", whereString); }
		public DataSet GetFileCStatCJob(string whereString) { return GetByCondition("FileCStatCJob", whereString); }
		/// <summary>
		/// 运单结算视图: 存下的 CJobBalance 行, 以表名 VJobBalance 答复
		/// </summary>
		public DataSet GetVJobBalanceByCondition(string condition) { return GetByCondition("CJobBalance", condition, "VJobBalance"); }
		#endregion

		#region 主程序 (WebServicesLayer)
		public DataSet GetSysParmBySysParmID(string sysParmID) { return GetByColumn("SysParm", null, sysParmID); }
		public DataSet GetOperatorByCondition(string condition) { return GetByCondition("Operator", condition); }
		public DataSet GetSecuObjByCondition(string condition) { return GetByCondition("SecuObj", condition); }
		public DateTime GetSysTime() { return DateTime.Now; }

		/// <summary>
		/// 缓存的代码表与查找表 (frmMain.memoryDB)
		/// </summary>
		public DataSet GetMemoryDB()
		{
			return Read(() =>
			{
				List<DataTable> tables = new List<DataTable>();
				foreach(string name in memoryTables)
					tables.Add(Copy(Table(name), Table(name).Select(), name));
				return Answer(tables.ToArray());
			});
		}

		/// <summary>
		/// 记下客户端报告的异常 (表 ExceptionLog)
		/// </summary>
		public void ReportException(string message)
		{
			Write(() =>
			{
				DataTable log = Table("ExceptionLog");
				DataRow row = log.NewRow();
				row["ExceptionLogID"] = NextKey(log);
				row["Message"] = message;
				row["LogTime"] = DateTime.Now;
				log.Rows.Add(row);
				return true;
			});
		}
		#endregion

		#region 数据 (所有实例共用)
		private const string c_SeedFileName = "ServiceData.xml";
		private const string c_WorkFileKey = "ServiceDataWorkFile";

		private static readonly string[] memoryTables = {
			"Operator", "Product", "Module", "ReleasePlan", "FunctionPoint", "PriLevel", "ProcessFlag", "SysParm",
			"Branch", "BranchBank", "BranchProperty", "Coagent", "CFeeType", "MoneyType", "ContainerSize" };
		private static readonly Regex leadingWhere = new Regex(@"^\s*WHERE\b", RegexOptions.IgnoreCase);
		private static readonly object sync = new object();
		private static readonly HashSet<string> issuedIDs = new HashSet<string>();
		private static DataSet store;

		/// <summary>
		/// Runs one call on the store under the lock. Any failure reaches the caller as the
		/// server's fault with actor "Logic".
		/// </summary>
		private static T Read<T>(Func<T> work)
		{
			lock(sync)
			{
				try
				{
					if(store == null)
						store = Load();
					return work();
				}
				catch(SoapException)
				{
					throw;
				}
				catch(Exception ex)
				{
					throw Fault(ex.Message);
				}
			}
		}

		/// <summary>
		/// Like Read, for a call that changes the store: the changes are kept, and written to the
		/// working copy, only when the whole call succeeds.
		/// </summary>
		private static T Write<T>(Func<T> work)
		{
			return Read(() =>
			{
				try
				{
					T result = work();
					store.AcceptChanges();
					Persist();
					return result;
				}
				catch
				{
					store.RejectChanges();
					throw;
				}
			});
		}

		private static SoapException Fault(string message)
		{
			return new SoapException(message, SoapException.ServerFaultCode, "Logic");
		}

		private static DataSet Load()
		{
			string work = WorkFile();
			DataSet data = new DataSet();
			data.ReadXml(work != null && File.Exists(work) ? work : SeedFile(), XmlReadMode.ReadSchema);
			data.AcceptChanges();
			return data;
		}

		private static void Persist()
		{
			string work = WorkFile();
			if(work == null)
				return;
			Directory.CreateDirectory(Path.GetDirectoryName(work));
			store.WriteXml(work, XmlWriteMode.WriteSchema);
		}

		/// <summary>
		/// The working copy named by the app setting, or null when it is not set.
		/// </summary>
		private static string WorkFile()
		{
			string setting = ConfigurationManager.AppSettings[c_WorkFileKey];
			if(string.IsNullOrWhiteSpace(setting))
				return null;
			return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting));
		}

		/// <summary>
		/// The seed beside this assembly. A test runner's shadow copy keeps the original folder
		/// in CodeBase, so that and the program's folder are tried too.
		/// </summary>
		private static string SeedFile()
		{
			List<string> folders = new List<string>();
			folders.Add(Path.GetDirectoryName(typeof(ServiceWse).Assembly.Location));
			try
			{
				folders.Add(Path.GetDirectoryName(new Uri(typeof(ServiceWse).Assembly.CodeBase).LocalPath));
			}
			catch(Exception)
			{
			}
			folders.Add(AppDomain.CurrentDomain.BaseDirectory);
			foreach(string folder in folders)
			{
				string path = Path.Combine(folder ?? string.Empty, c_SeedFileName);
				if(File.Exists(path))
					return path;
			}
			throw new FileNotFoundException("找不到服务数据文件 " + c_SeedFileName, c_SeedFileName);
		}

		private static DataTable Table(string name)
		{
			DataTable table = store.Tables[name];
			if(table == null)
				throw Fault("没有这个表: " + name);
			return table;
		}

		private static DataColumn Key(DataTable table)
		{
			return table.PrimaryKey[0];
		}
		#endregion

		#region 查询
		/// <summary>
		/// The table's rows that meet the condition, answered under name (the table's own by default).
		/// </summary>
		private static DataSet GetByCondition(string tableName, string condition, string name = null)
		{
			return Read(() =>
			{
				DataTable table = Table(tableName);
				return Answer(Copy(table, Where(table, condition), name ?? tableName));
			});
		}

		/// <summary>
		/// Rows whose column (the key when null) holds the value.
		/// </summary>
		private static DataSet GetByColumn(string tableName, string column, string value)
		{
			return Read(() => Answer(CopyMatching(tableName, column, value, tableName)));
		}

		/// <summary>
		/// Rows with queryFactor in a text column (all rows for an empty one), within secuString.
		/// </summary>
		private static DataSet Query(string tableName, string queryFactor, string secuString)
		{
			string factor = (queryFactor ?? string.Empty).Trim();
			return Read(() =>
			{
				DataTable table = Table(tableName);
				List<DataRow> rows = new List<DataRow>();
				foreach(DataRow row in Where(table, secuString))
					if(factor.Length == 0 || ContainsText(row, factor))
						rows.Add(row);
				return Answer(Copy(table, rows, tableName));
			});
		}

		private static bool ContainsText(DataRow row, string text)
		{
			foreach(DataColumn column in row.Table.Columns)
			{
				string value = row[column] as string;
				if(value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The condition is SQL text: a leading WHERE is dropped and the rest goes to Select.
		/// </summary>
		private static DataRow[] Where(DataTable table, string condition)
		{
			string filter = leadingWhere.Replace(condition ?? string.Empty, string.Empty).Trim();
			if(filter.Length == 0)
				return table.Select();
			try
			{
				return table.Select(filter);
			}
			catch(Exception ex)
			{
				throw Fault("查询条件有误 [" + condition + "]: " + ex.Message);
			}
		}

		private static List<DataRow> Matching(DataTable table, string column, string value)
		{
			List<DataRow> rows = new List<DataRow>();
			string text = value == null ? null : value.Trim();
			foreach(DataRow row in table.Select())
				if(row[column] != DBNull.Value && KeyText(row[column]) == text)
					rows.Add(row);
			return rows;
		}

		private static DataTable CopyMatching(string tableName, string column, string value, string name)
		{
			DataTable table = Table(tableName);
			return Copy(table, Matching(table, column ?? Key(table).ColumnName, value), name);
		}

		/// <summary>
		/// A copy of the rows in a table of the store's columns, without keys or constraints, so
		/// that a form can add rows of its own to it.
		/// </summary>
		private static DataTable Copy(DataTable source, IEnumerable<DataRow> rows, string name)
		{
			DataTable copy = source.Clone();
			copy.TableName = name;
			copy.PrimaryKey = new DataColumn[0];
			copy.Constraints.Clear();
			foreach(DataColumn column in copy.Columns)
				column.AllowDBNull = true;
			foreach(DataRow row in rows)
				copy.ImportRow(row);
			copy.AcceptChanges();
			return copy;
		}

		private static DataSet Answer(params DataTable[] tables)
		{
			DataSet answer = new DataSet();
			foreach(DataTable table in tables)
				answer.Tables.Add(table);
			return answer;
		}
		#endregion

		#region 保存
		private static bool Save(DataSet data, string sourceName, string tableName)
		{
			return Write(() =>
			{
				SaveRows(data, sourceName, tableName, null, null, null);
				return true;
			});
		}

		private static bool SaveRef(ref DataSet data, string tableName)
		{
			DataSet sent = data;
			data = Write(() => Answer(SaveRows(sent, tableName, tableName, null, null, null)));
			return true;
		}

		/// <summary>
		/// Saves the changed rows of data.Tables[sourceName] into the store's table: Added rows are
		/// inserted (a new key when theirs is empty or not positive), Modified rows update the row
		/// of their key, Deleted rows remove it. With parentColumn, a row whose parent key is empty
		/// or a parent's client key gets the parent's server key from parentKeys. The client's key
		/// text of each saved row (and "" for the first) is mapped to its server key in keys.
		/// Returns the server's copy of the saved rows, named sourceName. The caller's rows are
		/// left as they are, as if they had been sent over the wire.
		/// </summary>
		private static DataTable SaveRows(DataSet data, string sourceName, string tableName,
			string parentColumn, Dictionary<string, object> parentKeys, Dictionary<string, object> keys)
		{
			DataTable table = Table(tableName);
			DataColumn key = Key(table);
			List<DataRow> saved = new List<DataRow>();
			DataTable source = data == null ? null : data.Tables[sourceName];
			if(source == null)
				return Copy(table, saved, sourceName);

			foreach(DataRow row in source.Rows)
			{
				if(row.RowState == DataRowState.Deleted)
				{
					DataRow gone = source.Columns.Contains(key.ColumnName) ? Find(table, key, row[key.ColumnName, DataRowVersion.Original]) : null;
					if(gone != null)
						gone.Delete();
					continue;
				}
				if(row.RowState == DataRowState.Unchanged)
				{
					// an unchanged parent still gives its key to the rows sent beside it
					if(keys != null && source.Columns.Contains(key.ColumnName) && !IsNewKey(row[key.ColumnName]))
						MapKey(keys, row[key.ColumnName], row[key.ColumnName]);
					continue;
				}

				object clientKey = source.Columns.Contains(key.ColumnName) ? row[key.ColumnName] : DBNull.Value;
				bool isNew = IsNewKey(clientKey);
				DataRow target = isNew ? null : Find(table, key, clientKey);
				if(target != null && row.RowState == DataRowState.Added)
					throw Fault(tableName + " 的键重复: " + KeyText(clientKey));
				bool insert = target == null;
				if(insert)
				{
					target = table.NewRow();
					target[key] = isNew ? NextKey(table) : clientKey;
				}
				foreach(DataColumn column in source.Columns)
					if(table.Columns.Contains(column.ColumnName) && table.Columns[column.ColumnName] != key)
						target[column.ColumnName] = row[column];

				object parentKey;
				if(parentColumn != null && parentKeys != null && table.Columns.Contains(parentColumn))
				{
					object sentParent = source.Columns.Contains(parentColumn) ? row[parentColumn] : DBNull.Value;
					if(parentKeys.TryGetValue(KeyText(sentParent), out parentKey)
						|| (IsNewKey(sentParent) && parentKeys.TryGetValue(string.Empty, out parentKey)))
						target[parentColumn] = parentKey;
				}
				if(insert)
					table.Rows.Add(target);

				if(keys != null)
					MapKey(keys, clientKey, target[key]);
				saved.Add(target);
			}
			return Copy(table, saved, sourceName);
		}

		/// <summary>
		/// Maps the client's key text to the server's key; "" stands for the first row's key.
		/// </summary>
		private static void MapKey(Dictionary<string, object> keys, object clientKey, object serverKey)
		{
			keys[KeyText(clientKey)] = serverKey;
			if(!keys.ContainsKey(string.Empty))
				keys[string.Empty] = serverKey;
		}

		private static DataRow Find(DataTable table, DataColumn key, object value)
		{
			string text = KeyText(value);
			foreach(DataRow row in table.Rows)
				if(row.RowState != DataRowState.Deleted && KeyText(row[key]) == text)
					return row;
			return null;
		}

		/// <summary>
		/// An empty key, or a number not above 0 (a typed data set's new rows count down from -1).
		/// </summary>
		private static bool IsNewKey(object value)
		{
			string text = KeyText(value);
			long number;
			return text.Length == 0 || (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) && number <= 0);
		}

		/// <summary>
		/// The next number after the largest key, as the key column's type.
		/// </summary>
		private static object NextKey(DataTable table)
		{
			DataColumn key = Key(table);
			long max = 0;
			long number;
			foreach(DataRow row in table.Select())
				if(long.TryParse(KeyText(row[key]), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) && number > max)
					max = number;
			return Convert.ChangeType(max + 1, key.DataType, CultureInfo.InvariantCulture);
		}

		private static string KeyText(object value)
		{
			return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
		}

		/// <summary>
		/// A new string id: the prefix and a number, used by no row and handed out once.
		/// </summary>
		private static string NewStringID(string tableName, string prefix)
		{
			return Read(() =>
			{
				DataTable table = Table(tableName);
				for(int n = 1; ; n++)
				{
					string id = prefix + n.ToString("0000", CultureInfo.InvariantCulture);
					if(!issuedIDs.Contains(id) && Find(table, Key(table), id) == null)
					{
						issuedIDs.Add(id);
						return id;
					}
				}
			});
		}
		#endregion
	}
}
