/*
 * Computes, for an inclusive date range, the count and amount total of income-type and
 * expense-type rows in one table, plus income minus expense for each. Summary opens and closes the
 * caller's connection itself, so the connection must be closed beforehand. All six results come
 * back as strings.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace gagebuForm
{
	public class SumInOut
	{
		private string preDate;
		private string afterDate;
	

		private OleDbConnection TransConn = null;

		public SumInOut(OleDbConnection conn, string in_preDate, string in_afterDate)
		{
			TransConn = conn;

			preDate = in_preDate;
			afterDate = in_afterDate;
		}
		public void Summary(out string inCount, out string inSum,
					out string outCount, out string outSum,
					out string revCount, out string revSum)
		{
			 
			string sql_inCount = "SELECT COUNT(*) FROM 가계부내역 WHERE 수입지출구분='수입' AND 수입지출일자>=? AND 수입지출일자<=?";
			string sql_inSum = "SELECT SUM(금액) FROM 가계부내역 WHERE 수입지출구분='수입' AND 수입지출일자>=? AND 수입지출일자<=?";
			string sql_outCount = "SELECT COUNT(*) FROM 가계부내역 WHERE 수입지출구분='지출' AND 수입지출일자>=? AND 수입지출일자<=?";
			string sql_outSum = "SELECT SUM(금액) FROM 가계부내역 WHERE 수입지출구분='지출' AND 수입지출일자>=? AND 수입지출일자<=?";
		
			inCount = "";
			inSum = "";
			outCount = "";
			outSum = "";
			revCount = "";
			revSum = "";
			TransConn.Open();
			OleDbCommand inCommand_Count =  new  OleDbCommand(sql_inCount, TransConn);
			OleDbCommand inCommand_Sum =  new  OleDbCommand(sql_inSum, TransConn);
			OleDbCommand outCommand_Count =  new  OleDbCommand(sql_outCount, TransConn);
			OleDbCommand outCommand_Sum =  new  OleDbCommand(sql_outSum, TransConn);
			AddDateParameters(inCommand_Count);
			AddDateParameters(inCommand_Sum);
			AddDateParameters(outCommand_Count);
			AddDateParameters(outCommand_Sum);
			
			try
			{
				inCount = inCommand_Count.ExecuteScalar().ToString();
				inSum = inCommand_Sum.ExecuteScalar().ToString();
				outCount = outCommand_Count.ExecuteScalar().ToString();
				outSum = outCommand_Sum.ExecuteScalar().ToString();
				// SUM over no rows returns DBNull, which prints as an empty string; mapping it to
				// "0" keeps the parse below from failing.
				if(inSum.Equals("")) inSum = "0";
				if(outSum.Equals("")) outSum = "0";
				// Example: 5 income and 3 expense rows give "2"; sums 120000 and 45000 give revSum
				// "75000".
				revCount = (Int32.Parse(inCount) - Int32.Parse(outCount)).ToString();
				revSum = (Int64.Parse(inSum) - Int64.Parse(outSum)).ToString();
			}
			catch(Exception e)
			{
				// If a query failed, the message is shown and the differences stay empty.
				MessageBox.Show("다음과 같은 예외가 발생하였습니다:" + e.ToString());
			}
			TransConn.Close();
		}

		private void AddDateParameters(OleDbCommand cmd)
		{
			// OleDb binds ? placeholders by position, not name, so preDate must be added before
			// afterDate to match the >= and <= bounds; null bounds become empty strings.
			cmd.Parameters.AddWithValue("@preDate", preDate ?? "");
			cmd.Parameters.AddWithValue("@afterDate", afterDate ?? "");
		}
      
	}
}
