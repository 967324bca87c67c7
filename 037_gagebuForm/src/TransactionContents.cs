/*
 * Inserts, edits and deletes ledger entries through a caller-supplied adapter, filling its
 * prepared commands' parameters by index. Entry values come from the constructor, while edits and
 * deletes find their row by columns 0, 1 and 4 of the grid's selected row. Each public method
 * opens the shared connection and closes it in finally.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace gagebuForm
{
	public class TransactionContents
	{
		private string  gbn_code,codeName, contents, date;
		private decimal money;

		private OleDbConnection TransConn = null;
		private OleDbDataAdapter TransAdapt = null;
		private DataGrid dataGrid = null;

		/// <summary>
		/// TransactionContents의 새 인스턴스를 초기화합니다.
		/// </summary>
		public TransactionContents(OleDbConnection conn, OleDbDataAdapter adapter, DataGrid in_dataGrid, string in_gbn_code, string in_codeName, string in_contents, decimal in_money, string in_date)
		{
			TransConn = conn;
			TransAdapt = adapter;
			dataGrid = in_dataGrid;
			this.gbn_code = in_gbn_code;
			this.codeName = in_codeName;
			this.contents = in_contents;
			this.money = in_money;
			this.date = in_date;
		}
		public void insertContents()
		{
			TransConn.Open();
			try
			{
				// Indexes 0 to 4 must follow the insert command's parameter order: type, name,
				// contents, amount, date.
				TransAdapt.InsertCommand.Parameters[0].Value = this.gbn_code;
				TransAdapt.InsertCommand.Parameters[1].Value = this.codeName;
				TransAdapt.InsertCommand.Parameters[2].Value = this.contents;
				TransAdapt.InsertCommand.Parameters[3].Value = this.money;
				TransAdapt.InsertCommand.Parameters[4].Value = this.date;
				TransAdapt.InsertCommand.ExecuteNonQuery();
			}
			finally
			{
				TransConn.Close();
			}
		}

		public void modContents()
		{
			TransConn.Open();
			try
			{
				DataGridCell _cell = dataGrid.CurrentCell;
				gbn_code = Convert.ToString(dataGrid[_cell.RowNumber, 0]);
				codeName = Convert.ToString(dataGrid[_cell.RowNumber, 1]);
				// The key read here overwrites the constructor's type, name and date, so only
				// contents and money from the constructor are written.
				date = Convert.ToString(dataGrid[_cell.RowNumber, 4]);

				TransAdapt.UpdateCommand.Parameters[0].Value = this.contents;
				TransAdapt.UpdateCommand.Parameters[1].Value = this.money;
		
				// The three-part key fills indexes 2 to 4, after the new values at 0 and 1.
				TransAdapt.UpdateCommand.Parameters[2].Value = gbn_code;
				TransAdapt.UpdateCommand.Parameters[3].Value = codeName;
				TransAdapt.UpdateCommand.Parameters[4].Value = date;
				TransAdapt.UpdateCommand.ExecuteNonQuery();
			}
			finally
			{
				TransConn.Close();
			}
		}

		public void delContents()
		{
			TransConn.Open();
			try
			{
				DataGridCell _cell = dataGrid.CurrentCell;
				gbn_code = Convert.ToString(dataGrid[_cell.RowNumber, 0]);
				codeName = Convert.ToString(dataGrid[_cell.RowNumber, 1]);
				date = Convert.ToString(dataGrid[_cell.RowNumber, 4]);
				// Same three-column key as modContents, read fresh from the selected row at call
				// time.
				TransAdapt.DeleteCommand.Parameters[0].Value = gbn_code;
				TransAdapt.DeleteCommand.Parameters[1].Value = codeName;
				TransAdapt.DeleteCommand.Parameters[2].Value = date;
				TransAdapt.DeleteCommand.ExecuteNonQuery();
			}
			finally
			{
				TransConn.Close();
			}
		}
	} 
}
