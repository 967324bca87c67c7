/*
 * Inserts, renames and deletes account codes through a caller-supplied adapter whose commands must
 * hold parameters in the index order used here. Each public method opens the shared connection and
 * closes it in finally, so it must be closed beforehand. Edits and deletes key on columns 0 and 1
 * of the grid's selected row; inserts generate the next code for the type.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace gagebuForm
{
	public class TransactionCode
	{
		private string  gbn_code,code,codeName;

		private OleDbConnection TransConn = null;
		private OleDbDataAdapter TransAdapt = null;
		private DataGrid dataGrid = null;

		/// <summary>
		/// TransactionCode의 새 인스턴스를 초기화합니다.
		/// </summary>
		public TransactionCode(OleDbConnection conn, OleDbDataAdapter adapter, DataGrid in_dataGrid, string in_gbn_code, string in_codeName)
		{
			TransConn = conn;
			TransAdapt = adapter;
			dataGrid = in_dataGrid;
			this.gbn_code = in_gbn_code;
			this.codeName = in_codeName;	
			code = "";
		}
		public void insertCode()
		{
			TransConn.Open();
			try
			{
				TransAdapt.InsertCommand.Parameters[0].Value = this.gbn_code;
				// GenCode queries on the same connection, so it must run here, after Open and
				// before the close.
				TransAdapt.InsertCommand.Parameters[1].Value = GenCode(this.gbn_code);
				TransAdapt.InsertCommand.Parameters[2].Value = this.codeName;
				TransAdapt.InsertCommand.ExecuteNonQuery();
			}
			finally
			{
				TransConn.Close();
			}
		}

		public void modCode()
		{
			TransConn.Open();
			try
			{
				DataGridCell _cell = dataGrid.CurrentCell;
				gbn_code = Convert.ToString(dataGrid[_cell.RowNumber, 0]);
				code = Convert.ToString(dataGrid[_cell.RowNumber, 1]);

				TransAdapt.UpdateCommand.Parameters[1].Value = gbn_code;
				TransAdapt.UpdateCommand.Parameters[2].Value = code;
				// Index 0 takes the new name and indexes 1 and 2 the row key, matching the update
				// command's parameter order.
				TransAdapt.UpdateCommand.Parameters[0].Value = this.codeName;
				TransAdapt.UpdateCommand.ExecuteNonQuery();
			}
			finally
			{
				TransConn.Close();
			}
		}

		public void delCode()
		{
			TransConn.Open();
			try
			{
				DataGridCell _cell = dataGrid.CurrentCell;
				gbn_code = Convert.ToString(dataGrid[_cell.RowNumber, 0]);
				code = Convert.ToString(dataGrid[_cell.RowNumber, 1]);
				TransAdapt.DeleteCommand.Parameters[0].Value = gbn_code;
				TransAdapt.DeleteCommand.Parameters[1].Value = code;
				TransAdapt.DeleteCommand.ExecuteNonQuery();
			}
			finally
			{
				TransConn.Close();
			}
		}

		private string GenCode(string gbn_code)
		{
			string resultCode = null;
			string Lcode = null;
			string sql = "SELECT Max(계정코드)  FROM 계정리스트 WHERE 수입지출구분=?";
			OleDbCommand cmd = new OleDbCommand(sql, TransConn);
			cmd.Parameters.AddWithValue("@gbn_code", gbn_code ?? "");
			OleDbDataReader rd = cmd.ExecuteReader();

			try
				{
					rd.Read();
					Lcode = rd.GetString(0);
					// The highest existing code for the type plus one, zero-padded to three
					// digits: "007" becomes "008".
					resultCode = (Int32.Parse(Lcode)+1).ToString().PadLeft(3,'0');
				}
				catch(System.InvalidOperationException)
				{
					resultCode = "001";
				}
				catch(System.InvalidCastException)
				{
					resultCode = "001";
				}
				catch(Exception e)
				{
					MessageBox.Show("다음과 같은 예외가 발생하였습니다:" + e.ToString());
				}
				rd.Close();
			return  resultCode;
		}
      
	}
}
