/*
 * Builds the schema of each typed DataSet of the research and development module. Every class here
 * is an empty DataSet whose constructor hands TypedTable.Add a table name and name/type pairs. Add
 * then creates that single table, with its columns in the given order and a primary key on the
 * first one. No rows or relations are made here; the sets only fix the column layout that rows are
 * loaded into and that edited rows are sent back in.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	#region 建表
	/// <summary>
	/// 给类型化数据集加它唯一的表: 列按名称、类型成对给出, 第一列是主键.
	/// int 主键自增 (-1, -2, ...), 服务把不大于 0 的键当作新行, 给它下一个号;
	/// 字符串主键默认为空串, 服务给空键一个新编号.
	/// 列与服务 (stubs/ServiceData.xml) 中同名表的列相同.
	/// </summary>
	internal static class TypedTable
	{
		/// <summary>
		/// columns must alternate a string name and a Type, so its length must be even: an odd
		/// count makes columns[i + 1] read past the end, and a wrong element type fails the cast.
		/// The table is added to ds before any column, so a duplicate tableName throws before the
		/// loop runs.
		/// </summary>
		internal static DataTable Add(DataSet ds, string tableName, params object[] columns)
		{
			DataTable table = ds.Tables.Add(tableName);
			for(int i = 0; i < columns.Length; i += 2)
				table.Columns.Add((string)columns[i], (Type)columns[i + 1]);

			// Only the first column becomes the key, so each caller must list its key pair first.
			DataColumn key = table.Columns[0];
			if(key.DataType == typeof(int))
			{
				key.AutoIncrement = true;
				// Counting down from -1 keeps locally made keys apart from any positive key loaded
				// into the same table.
				key.AutoIncrementSeed = -1;
				key.AutoIncrementStep = -1;
			}
			else
				key.DefaultValue = string.Empty;
			// Any key that is not int gets an empty default; since the key is unique, the table
			// can hold only one row with the empty key at a time, and adding a second one throws a
			// ConstraintException.
			table.PrimaryKey = new DataColumn[] { key };
			return table;
		}
	}
	#endregion

	#region 研发模块的数据集
	/// <summary>
	/// 耗费 (表 Consumption)
	/// </summary>
	public class ConsumptionData : DataSet
	{
		public ConsumptionData()
		{
			// ConsumptionID is the int key; FunctionPointID has the same name and type as the key
			// of FunctionPointData.
			TypedTable.Add(this, "Consumption",
				"ConsumptionID", typeof(int),
				"FunctionPointID", typeof(int),
				"ConsumptionDesc", typeof(string),
				"StatDate", typeof(DateTime),
				"ConsumptionHours", typeof(decimal),
				"Principal", typeof(string),
				"CreateID", typeof(string),
				"CreateTime", typeof(DateTime),
				"Memo", typeof(string));
		}
	}

	/// <summary>
	/// 功能点 (表 FunctionPoint)
	/// </summary>
	public class FunctionPointData : DataSet
	{
		public FunctionPointData()
		{
			TypedTable.Add(this, "FunctionPoint",
				"FunctionPointID", typeof(int),
				"FunctionPointName", typeof(string),
				"ProductID", typeof(string),
				"ModuleID", typeof(int),
				"Principal", typeof(string),
				"FunctionPointDesc", typeof(string),
				"UseGuide", typeof(string),
				"Windows", typeof(string),
				"PriLevelID", typeof(string),
				"EstWorkload", typeof(decimal),
				"ActualWorkload", typeof(decimal),
				"AccuWorkload", typeof(decimal),
				"IsPublic", typeof(int),
				"ShowProgress", typeof(int),
				"IsApply", typeof(int),
				"ApplyID", typeof(string),
				"ApplyTime", typeof(DateTime),
				"IsApproval", typeof(int),
				"ApprovalID", typeof(string),
				"ApprovalTime", typeof(DateTime),
				"ReleasePlanID", typeof(string),
				"Memo", typeof(string));
		}
	}

	/// <summary>
	/// 需求与功能点的关联 (表 IdeaFunction)
	/// </summary>
	public class IdeaFunctionData : DataSet
	{
		public IdeaFunctionData()
		{
			TypedTable.Add(this, "IdeaFunction",
				"IdeaFunctionID", typeof(int),
				"IdeaSourceID", typeof(int),
				"FunctionPointID", typeof(int),
				"Memo", typeof(string));
		}
	}

	/// <summary>
	/// 客户需求 (表 IdeaSource)
	/// </summary>
	public class IdeaSourceData : DataSet
	{
		public IdeaSourceData()
		{
			TypedTable.Add(this, "IdeaSource",
				"IdeaSourceID", typeof(int),
				"CustomerCode", typeof(string),
				"IdeaSourceTypeID", typeof(string),
				"IdeaSourceDesc", typeof(string),
				"Contact", typeof(string),
				"ContactTel", typeof(string),
				"ContactMobile", typeof(string),
				"ContactMSN", typeof(string),
				"ContactKDT", typeof(string),
				"ContactEMail", typeof(string),
				"ProcessTypeID", typeof(string),
				"IsProcessFinish", typeof(int),
				"ProcessName", typeof(string),
				"ProcessTime", typeof(DateTime),
				"ProcessDesc", typeof(string),
				"IsComfirm", typeof(int),
				"DOS", typeof(int),
				"ComfirmTime", typeof(DateTime),
				"ComfirmDesc", typeof(string),
				"CreatorID", typeof(string),
				"CreatorName", typeof(string),
				"CreatorTime", typeof(DateTime),
				"Memo", typeof(string));
		}
	}

	/// <summary>
	/// 需求的附件 (表 IdeaSourceFile), FileContent 是压缩后的文件内容
	/// </summary>
	public class IdeaSourceFileData : DataSet
	{
		public IdeaSourceFileData()
		{
			// FileContent is a byte[] column, the same type that Helper.ZipFileToByte returns.
			TypedTable.Add(this, "IdeaSourceFile",
				"IdeaSourceFileID", typeof(int),
				"IdeaSourceID", typeof(int),
				"FileName", typeof(string),
				"FileContent", typeof(byte[]));
		}
	}

	/// <summary>
	/// 模块 (表 Module)
	/// </summary>
	public class ModuleData : DataSet
	{
		public ModuleData()
		{
			TypedTable.Add(this, "Module",
				"ModuleID", typeof(int),
				"ModuleName", typeof(string),
				"ProductID", typeof(string),
				"Memo", typeof(string));
		}
	}

	/// <summary>
	/// 操作员 (表 Operator)
	/// </summary>
	public class OperatorData : DataSet
	{
		public OperatorData()
		{
			// OperatorID, like ProductID and ReleasePlanID below, is a string key, so new rows
			// start with an empty key rather than counting down.
			TypedTable.Add(this, "Operator",
				"OperatorID", typeof(string),
				"OperatorName", typeof(string),
				"BranchID", typeof(string),
				"OperatorTypeID", typeof(string),
				"Phone", typeof(string),
				"Fax", typeof(string),
				"Mobile", typeof(string),
				"EMail", typeof(string),
				"Msn", typeof(string),
				"Memo", typeof(string));
		}
	}

	/// <summary>
	/// 产品 (表 Product)
	/// </summary>
	public class ProductData : DataSet
	{
		public ProductData()
		{
			TypedTable.Add(this, "Product",
				"ProductID", typeof(string),
				"ProductName", typeof(string),
				"Memo", typeof(string));
		}
	}

	/// <summary>
	/// 发布计划 (表 ReleasePlan)
	/// </summary>
	public class ReleasePlanData : DataSet
	{
		public ReleasePlanData()
		{
			TypedTable.Add(this, "ReleasePlan",
				"ReleasePlanID", typeof(string),
				"Version", typeof(string),
				"VersionDesc", typeof(string),
				"EstReleaseTime", typeof(DateTime),
				"IsPublic", typeof(int),
				"CreateID", typeof(string),
				"CreateTime", typeof(DateTime),
				"Memo", typeof(string));
		}
	}
	#endregion
}
