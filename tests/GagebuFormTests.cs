/*
 * Drives MainForm through its controls as a user would. It finds each control by Name, selects the
 * button's tab, clicks, and reads back the DataTable bound to a grid or the summary boxes' text.
 * Each test starts with no ledger file. The tests cover per-kind code numbering, edits and deletes
 * of the selected grid row, period totals that include both ends and exceed Int32, and recovery
 * after inserts fail on a locked ledger.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using gagebuForm;
using Mono.Data.Sqlite;
using Xunit;

// Each test works on the form as the program builds it, on a fresh ledger.
public class GagebuFormTests : IDisposable
{
	MainForm form;

	public GagebuFormTests()
	{
		// This must run before MainForm is built, because the constructor loads both tables.
		// File.Delete does nothing if no file exists.
		File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gagebu.mdb"));
		form = new MainForm();
		// PerformClick acts only on a button that can be selected, so the form must be shown.
		form.Show();
	}

	public void Dispose() => form.Dispose();

	/// <summary>
	/// Searching all children reaches controls inside tab pages. An unknown name throws at [0].
	/// </summary>
	T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

	void Click(string name)
	{
		Button button = Find<Button>(name);
		// Each button's parent is its TabPage, and only the selected tab's controls are visible.
		Find<TabControl>("tabControl1").SelectedTab = (TabPage)button.Parent;
		button.PerformClick();
	}

	/// <summary>
	/// Each row's values are joined by spaces, so the row "수입", "001", "월급" reads "수입 001 월급".
	/// </summary>
	string[] Rows(string grid) =>
		((DataTable)Find<DataGrid>(grid).DataSource).Rows.Cast<DataRow>().Select(row => string.Join(" ", row.ItemArray)).ToArray();

	/// <summary>
	/// Setting CurrentCell selects the row that modify and delete act on.
	/// </summary>
	void SelectRow(string grid, int row) => Find<DataGrid>(grid).CurrentCell = new DataGridCell(row, 0);

	void AddCode(string gbn, string name)
	{
		Find<ComboBox>("cboCodeGbn").SelectedItem = gbn;
		Find<TextBox>("txtCodeName").Text = name;
		Click("btnCodeAdd");
	}

	void AddContents(string gbn, string name, string contents, int money, string date)
	{
		Find<ComboBox>("cboContentsGbn").SelectedItem = gbn;
		// cboCodeName is a DropDownList, so the account must already be added for this selection
		// to take.
		Find<ComboBox>("cboCodeName").SelectedItem = name;
		Find<TextBox>("txtContents").Text = contents;
		// 1,000,000,000 is exactly numMoney's Maximum. A larger value would throw here.
		Find<NumericUpDown>("numMoney").Value = money;
		Find<DateTimePicker>("dtpDate").Value = DateTime.Parse(date);
		Click("btnContentsAdd");
	}

	string Summary(string from, string to)
	{
		Find<DateTimePicker>("dtpFrom").Value = DateTime.Parse(from);
		Find<DateTimePicker>("dtpTo").Value = DateTime.Parse(to);
		Click("btnSum");
		return string.Join(" ", new[] { "txtInCount", "txtInSum", "txtOutCount", "txtOutSum", "txtRevCount", "txtRevSum" }.Select(name => Find<TextBox>(name).Text));
	}

	[Fact]
	public void CodesAreNumberedPerKindRenamedAndDeleted()
	{
		AddCode("수입", "월급");
		AddCode("수입", "이자");
		AddCode("지출", "식비");
		// Numbering runs per kind: the second income account gets 002, while the first expense
		// account gets 001.
		Assert.Equal(new[] { "수입 001 월급", "수입 002 이자", "지출 001 식비" }, Rows("dataGridCode"));

		SelectRow("dataGridCode", 1);
		Find<TextBox>("txtCodeName").Text = "상여";
		Click("btnCodeMod");
		SelectRow("dataGridCode", 0);
		Click("btnCodeDel");
		// The rename keeps code 002, and deleting 001 does not renumber the rest.
		Assert.Equal(new[] { "수입 002 상여", "지출 001 식비" }, Rows("dataGridCode"));
	}

	[Fact]
	public void EntriesAreAddedEditedAndDeleted()
	{
		AddCode("수입", "월급");
		AddCode("지출", "식비");
		AddContents("수입", "월급", "12월 월급", 3000000, "2026-12-10");
		AddContents("지출", "식비", "점심", 12000, "2026-12-11");

		// The row to change comes from the grid, not from the kind and name still chosen.
		SelectRow("dataGridContents", 0);
		Find<TextBox>("txtContents").Text = "12월 상여";
		Find<NumericUpDown>("numMoney").Value = 500000;
		Click("btnContentsMod");
		Assert.Equal(new[] { "수입 월급 12월 상여 500000 2026-12-10", "지출 식비 점심 12000 2026-12-11" }, Rows("dataGridContents"));

		SelectRow("dataGridContents", 1);
		Click("btnContentsDel");
		Assert.Equal(new[] { "수입 월급 12월 상여 500000 2026-12-10" }, Rows("dataGridContents"));
	}

	[Fact]
	public void SummaryCountsAndTotalsThePeriodWithBothEnds()
	{
		AddCode("수입", "월급");
		AddCode("지출", "식비");
		AddContents("수입", "월급", "11월", 1000, "2026-11-30");
		AddContents("수입", "월급", "12월", 3000, "2026-12-01");
		AddContents("수입", "월급", "보너스", 500, "2026-12-31");
		AddContents("지출", "식비", "점심", 700, "2026-12-15");
		AddContents("지출", "식비", "새해", 900, "2027-01-01");

		// December includes 3000 on the 1st and 500 on the 31st, giving 2 3500. The 700 expense
		// gives 1 700. The differences are 2 − 1 = 1 and 3500 − 700 = 2800.
		Assert.Equal("2 3500 1 700 1 2800", Summary("2026-12-01", "2026-12-31"));
		// November holds only the 1000 on the 30th. No expenses shows as 0 0.
		Assert.Equal("1 1000 0 0 1 1000", Summary("2026-11-01", "2026-11-30"));

		// Totals past Int32.MaxValue won.
		AddContents("수입", "월급", "매각", 1000000000, "2027-02-01");
		AddContents("수입", "월급", "매각", 1000000000, "2027-02-02");
		AddContents("수입", "월급", "매각", 1000000000, "2027-02-03");
		// 3 × 1,000,000,000 = 3,000,000,000, which exceeds 2,147,483,647.
		Assert.Equal("3 3000000000 0 0 3 3000000000", Summary("2027-02-01", "2027-02-28"));
	}

	// Another program holding the ledger for writing makes each insert fail after the 30-second busy
	// wait; the shared connection must be closed again so that work goes on once it lets go.
	[Fact]
	public void AFailedInsertLeavesTheLedgerUsable()
	{
		// This connection opens the same file the form uses.
		using (SqliteConnection other = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gagebu.mdb")))
		{
			other.Open();
			// BEGIN IMMEDIATE takes the write lock and holds it until this connection is disposed.
			new SqliteCommand("BEGIN IMMEDIATE", other).ExecuteNonQuery();
			// The failure reaches the test through the button click as a SqliteException.
			Assert.Throws<SqliteException>(() => AddCode("수입", "월급"));
			Assert.Throws<SqliteException>(() => AddContents("수입", "월급", "12월 월급", 3000000, "2026-12-10"));
		}
		// Disposing the other connection released the lock, so these inserts must succeed on the
		// shared connection.
		AddCode("수입", "월급");
		AddContents("수입", "월급", "12월 월급", 3000000, "2026-12-10");
		Assert.Equal(new[] { "수입 001 월급" }, Rows("dataGridCode"));
		Assert.Equal(new[] { "수입 월급 12월 월급 3000000 2026-12-10" }, Rows("dataGridContents"));
	}
}
