// Stand-in for Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter as the forms in
// src/ use it. Written from how src/ calls it, not from the vendor's code: it holds only the
// members the callers use.
// Export writes an .xls file through NPOI's HSSF: one sheet, a first row of the grid's shown
// column captions (left to right as shown), then one row per shown row with each cell's shown
// text (value-list names, formats and null text applied).
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public class UltraGridExcelExporter : Component
	{
		public void Export(UltraGrid grid, string fileName)
		{
			HSSFWorkbook workbook = new HSSFWorkbook();
			ISheet sheet = workbook.CreateSheet("Sheet1");
			List<UltraGridColumn> columns = grid.ShownColumns();

			IRow header = sheet.CreateRow(0);
			for (int c = 0; c < columns.Count; c++)
				header.CreateCell(c).SetCellValue(grid.HeaderText(columns[c]));

			DataView view = grid.View;
			int count = view == null ? 0 : view.Count;
			for (int r = 0; r < count; r++)
			{
				IRow row = sheet.CreateRow(r + 1);
				for (int c = 0; c < columns.Count; c++)
				{
					object value = view[r][columns[c].Key];
					row.CreateCell(c).SetCellValue(grid.CellText(columns[c], value));
				}
			}

			using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				workbook.Write(stream);
			}
		}
	}
}
