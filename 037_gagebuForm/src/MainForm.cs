/*
 * Builds a three-tab household ledger window: one tab manages income and expense account codes,
 * one records ledger entries, and one shows counts and totals over a date period. The constructor
 * lays out the controls, creates two adapters whose insert, update and delete commands carry one
 * empty parameter per '?', and then loads both tables. Each button click hands the current control
 * values, the shared connection, adapter and grid to TransactionCode, TransactionContents or
 * SumInOut. It runs the one operation chosen by the sending button and reloads the affected table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace gagebuForm
{
	/// <summary>
	/// 가계부 주 화면: 계정 관리, 가계부 내역, 기간별 합계의 세 탭.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		// SumInOut compares dates as strings, so every date is written in this one format.
		private const string DateFormat = "yyyy-MM-dd";

		/// <summary>
		/// The only connection: the adapters, every command and each helper object share it.
		/// </summary>
		private OleDbConnection oleDbConnection1;
		private OleDbDataAdapter codeAdapter;
		private OleDbDataAdapter contentsAdapter;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabCode, tabContents, tabSum;
		private System.Windows.Forms.DataGrid dataGridCode, dataGridContents;
		private System.Windows.Forms.ComboBox cboCodeGbn, cboContentsGbn, cboCodeName;
		private System.Windows.Forms.TextBox txtCodeName, txtContents;
		private System.Windows.Forms.NumericUpDown numMoney;
		private System.Windows.Forms.DateTimePicker dtpDate, dtpFrom, dtpTo;
		private System.Windows.Forms.Button btnCodeAdd, btnCodeMod, btnCodeDel;
		private System.Windows.Forms.Button btnContentsAdd, btnContentsMod, btnContentsDel, btnSum;
		private System.Windows.Forms.TextBox txtInCount, txtInSum, txtOutCount, txtOutSum, txtRevCount, txtRevSum;

		public MainForm()
		{
			InitializeComponent();

			// The path is resolved against the application base directory, not the working
			// directory, so the tests delete this same file to start fresh.
			oleDbConnection1 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gagebu.mdb"));

			// The classes fill each command's parameters by position, in the order of its '?'.
			codeAdapter = new OleDbDataAdapter("SELECT 수입지출구분, 계정코드, 계정명 FROM 계정리스트", oleDbConnection1);
			codeAdapter.InsertCommand = NewCommand("INSERT INTO 계정리스트 (수입지출구분, 계정코드, 계정명) VALUES (?, ?, ?)");
			// The first '?' is the new account name and the last two are the key, so the
			// parameters fill in the order name, kind, code.
			codeAdapter.UpdateCommand = NewCommand("UPDATE 계정리스트 SET 계정명=? WHERE 수입지출구분=? AND 계정코드=?");
			codeAdapter.DeleteCommand = NewCommand("DELETE FROM 계정리스트 WHERE 수입지출구분=? AND 계정코드=?");

			contentsAdapter = new OleDbDataAdapter("SELECT 수입지출구분, 계정명, 내용, 금액, 수입지출일자 FROM 가계부내역", oleDbConnection1);
			contentsAdapter.InsertCommand = NewCommand("INSERT INTO 가계부내역 (수입지출구분, 계정명, 내용, 금액, 수입지출일자) VALUES (?, ?, ?, ?, ?)");
			// The new text and amount come first, then the kind, account name and date that pick
			// the row.
			contentsAdapter.UpdateCommand = NewCommand("UPDATE 가계부내역 SET 내용=?, 금액=? WHERE 수입지출구분=? AND 계정명=? AND 수입지출일자=?");
			contentsAdapter.DeleteCommand = NewCommand("DELETE FROM 가계부내역 WHERE 수입지출구분=? AND 계정명=? AND 수입지출일자=?");

			// This also fills cboCodeName, so the entry tab can offer accounts from its first
			// display.
			LoadCode();
			LoadContents();
		}

		/// <summary>
		/// 해당 응용 프로그램의 주 진입점입니다.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// WinForms needs the single-threaded apartment that [STAThread] gives this thread.
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Both grids are read-only, so every change goes through the buttons. numMoney's Maximum
		/// of 1,000,000,000 caps one entry, but a period total can go higher.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabCode = new System.Windows.Forms.TabPage("계정 관리");
			this.tabContents = new System.Windows.Forms.TabPage("가계부 내역");
			this.tabSum = new System.Windows.Forms.TabPage("기간별 합계");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabCode, this.tabContents, this.tabSum });

			this.dataGridCode = (DataGrid)Place(tabCode, new DataGrid(), "dataGridCode", 8, 8, 512);
			this.dataGridCode.Height = 260;
			this.dataGridCode.ReadOnly = true;
			Place(tabCode, new Label(), "", 8, 283, 45).Text = "구분";
			this.cboCodeGbn = (ComboBox)Place(tabCode, NewGbnComboBox(), "cboCodeGbn", 56, 280, 80);
			Place(tabCode, new Label(), "", 150, 283, 55).Text = "계정명";
			this.txtCodeName = (TextBox)Place(tabCode, new TextBox(), "txtCodeName", 210, 280, 150);
			this.btnCodeAdd = NewButton(tabCode, "btnCodeAdd", 8, 315, "추가", new System.EventHandler(this.codeButton_Click));
			this.btnCodeMod = NewButton(tabCode, "btnCodeMod", 90, 315, "수정", new System.EventHandler(this.codeButton_Click));
			this.btnCodeDel = NewButton(tabCode, "btnCodeDel", 172, 315, "삭제", new System.EventHandler(this.codeButton_Click));

			this.dataGridContents = (DataGrid)Place(tabContents, new DataGrid(), "dataGridContents", 8, 8, 512);
			this.dataGridContents.Height = 200;
			this.dataGridContents.ReadOnly = true;
			Place(tabContents, new Label(), "", 8, 223, 45).Text = "구분";
			this.cboContentsGbn = (ComboBox)Place(tabContents, NewGbnComboBox(), "cboContentsGbn", 56, 220, 80);
			Place(tabContents, new Label(), "", 150, 223, 55).Text = "계정명";
			this.cboCodeName = (ComboBox)Place(tabContents, new ComboBox(), "cboCodeName", 210, 220, 150);
			this.cboCodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			Place(tabContents, new Label(), "", 8, 253, 45).Text = "내용";
			this.txtContents = (TextBox)Place(tabContents, new TextBox(), "txtContents", 56, 250, 304);
			Place(tabContents, new Label(), "", 8, 283, 45).Text = "금액";
			this.numMoney = (NumericUpDown)Place(tabContents, new NumericUpDown(), "numMoney", 56, 280, 100);
			this.numMoney.Maximum = 1000000000;
			Place(tabContents, new Label(), "", 170, 283, 35).Text = "일자";
			this.dtpDate = NewDatePicker(tabContents, "dtpDate", 210, 280);
			this.btnContentsAdd = NewButton(tabContents, "btnContentsAdd", 8, 315, "추가", new System.EventHandler(this.contentsButton_Click));
			this.btnContentsMod = NewButton(tabContents, "btnContentsMod", 90, 315, "수정", new System.EventHandler(this.contentsButton_Click));
			this.btnContentsDel = NewButton(tabContents, "btnContentsDel", 172, 315, "삭제", new System.EventHandler(this.contentsButton_Click));

			Place(tabSum, new Label(), "", 8, 19, 45).Text = "기간";
			this.dtpFrom = NewDatePicker(tabSum, "dtpFrom", 56, 16);
			Place(tabSum, new Label(), "", 190, 19, 16).Text = "~";
			this.dtpTo = NewDatePicker(tabSum, "dtpTo", 210, 16);
			this.btnSum = NewButton(tabSum, "btnSum", 350, 15, "조회", new System.EventHandler(this.btnSum_Click));
			this.txtInCount = NewResultBox("txtInCount", "수입 건수", 8, 56);
			this.txtInSum = NewResultBox("txtInSum", "수입 합계", 210, 56);
			this.txtOutCount = NewResultBox("txtOutCount", "지출 건수", 8, 86);
			this.txtOutSum = NewResultBox("txtOutSum", "지출 합계", 210, 86);
			this.txtRevCount = NewResultBox("txtRevCount", "건수 차이", 8, 116);
			this.txtRevSum = NewResultBox("txtRevSum", "금액 차이", 210, 116);

			this.ClientSize = new System.Drawing.Size(544, 380);
			this.Controls.Add(this.tabControl1);
			this.Name = "MainForm";
			this.Text = "가계부";
		}

		/// <summary>
		/// Setting Name lets Controls.Find locate the control. Labels get an empty name because
		/// nothing looks them up.
		/// </summary>
		private Control Place(Control parent, Control control, string name, int x, int y, int width)
		{
			control.Name = name;
			control.Location = new Point(x, y);
			control.Width = width;
			parent.Controls.Add(control);
			return control;
		}

		/// <summary>
		/// DropDownList limits the text to "수입" or "지출". SelectedIndex 0 means a kind is always
		/// chosen when a button is clicked.
		/// </summary>
		private ComboBox NewGbnComboBox()
		{
			ComboBox comboBox = new ComboBox();
			comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBox.Items.AddRange(new object[] { "수입", "지출" });
			comboBox.SelectedIndex = 0;
			return comboBox;
		}

		/// <summary>
		/// The picker shows dates in the same DateFormat the handlers use when they store them.
		/// </summary>
		private DateTimePicker NewDatePicker(TabPage tabPage, string name, int x, int y)
		{
			DateTimePicker picker = (DateTimePicker)Place(tabPage, new DateTimePicker(), name, x, y, 130);
			picker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			picker.CustomFormat = DateFormat;
			return picker;
		}

		/// <summary>
		/// The three buttons of a tab share one handler, which tells them apart by sender.
		/// </summary>
		private Button NewButton(TabPage tabPage, string name, int x, int y, string text, EventHandler click)
		{
			Button button = (Button)Place(tabPage, new Button(), name, x, y, 75);
			button.Text = text;
			button.Click += click;
			return button;
		}

		/// <summary>
		/// The label sits 3 pixels lower to line up with the box's text, which starts 75 pixels to
		/// its right.
		/// </summary>
		private TextBox NewResultBox(string name, string text, int x, int y)
		{
			Place(tabSum, new Label(), "", x, y + 3, 70).Text = text;
			TextBox textBox = (TextBox)Place(tabSum, new TextBox(), name, x + 75, y, 110);
			textBox.ReadOnly = true;
			return textBox;
		}

		// One parameter for each '?' of the SQL, in order.
		private OleDbCommand NewCommand(string sql)
		{
			OleDbCommand cmd = new OleDbCommand(sql, oleDbConnection1);
			// Names come from the count before each add. For the account UPDATE, the three '?'
			// give @p0, @p1 and @p2, each starting as "".
			foreach (char c in sql)
				if (c == '?') cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, "");
			return cmd;
		}

		private void LoadCode()
		{
			// A new table on each load rebinds the grid to exactly what the database now holds.
			DataTable table = new DataTable("계정리스트");
			codeAdapter.Fill(table);
			dataGridCode.DataSource = table;
			cboCodeName.Items.Clear();
			// The list follows table row order, so a name used under both kinds appears twice.
			foreach (DataRow row in table.Rows)
				cboCodeName.Items.Add(row["계정명"]);
		}

		private void LoadContents()
		{
			DataTable table = new DataTable("가계부내역");
			contentsAdapter.Fill(table);
			dataGridContents.DataSource = table;
		}

		// 추가, 수정, 삭제: 수정과 삭제는 그리드에서 선택한 행에 적용됩니다.
		private void codeButton_Click(object sender, System.EventArgs e)
		{
			// The grid is passed so that modify and delete can read its selected row.
			TransactionCode code = new TransactionCode(oleDbConnection1, codeAdapter, dataGridCode, cboCodeGbn.Text, txtCodeName.Text);
			if (sender == btnCodeAdd) code.insertCode();
			else if (sender == btnCodeMod) code.modCode();
			else code.delCode();
			// Reloading shows the code the insert assigned and refreshes the entry tab's account
			// list.
			LoadCode();
		}

		private void contentsButton_Click(object sender, System.EventArgs e)
		{
			TransactionContents contents = new TransactionContents(oleDbConnection1, contentsAdapter, dataGridContents,
				cboContentsGbn.Text, cboCodeName.Text, txtContents.Text, numMoney.Value, dtpDate.Value.ToString(DateFormat));
			if (sender == btnContentsAdd) contents.insertContents();
			else if (sender == btnContentsMod) contents.modContents();
			else contents.delContents();
			LoadContents();
		}

		private void btnSum_Click(object sender, System.EventArgs e)
		{
			string inCount, inSum, outCount, outSum, revCount, revSum;
			// The tests show that both ends of the period are counted.
			SumInOut sum = new SumInOut(oleDbConnection1, dtpFrom.Value.ToString(DateFormat), dtpTo.Value.ToString(DateFormat));
			sum.Summary(out inCount, out inSum, out outCount, out outSum, out revCount, out revSum);
			txtInCount.Text = inCount;
			txtInSum.Text = inSum;
			txtOutCount.Text = outCount;
			txtOutSum.Text = outSum;
			txtRevCount.Text = revCount;
			txtRevSum.Text = revSum;
		}
	}
}
