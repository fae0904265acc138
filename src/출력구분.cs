/*
 * Lets a user look up a drug, attach label texts and print rules to it, and preview or print a
 * label built from them. A search fills grid1 from drug.mdb and main.mdb. Clicking a row resets
 * the detail panel, lists that code's tbl_print rules in grid2 through 전체라벨출력조회, and renders a
 * preview with bmpout. Clicking a rule in grid2 loads its dose, frequency and eight texts into the
 * editor, which btn_save and button2 write back to main.mdb. The invisible 코드, 용량 and 횟수 boxes
 * carry the current key between these handlers, and a set of checkbox print flags is mirrored to
 * setup.ini.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using bpac;

namespace GLabel
{
	/// <summary>
	/// Label-settings form. Label texts are stored per code in tbl_bokyak, and per-code print rules
	/// in tbl_print, both in main.mdb. A yongryang/hoi pair of "0"/"0" stands for the row that
	/// covers every dose and frequency (shown as 전체출력).
	/// </summary>
	public class 출력구분 : Form
	{
		private IContainer components;
		private TextBox txt1;
		private Button button1;
		private PictureBox pic1;
		private ComboBox combo1;
		private GroupBox grp1;
		private Label label5;
		private CheckBox ck_use2;
		private TextBox txt_효능;
		private Label label1;
		/// <summary>
		/// Templates (*.lbx) are listed from here. The preview bitmap goes to this path +
		/// "temp.bmp", which is "...\template\basictemp.bmp" because no separator is added.
		/// </summary>
		private string txtfolder = Application.StartupPath + "\\template\\basic";
		private GroupBox grp2;
		private Label label7;
		private Label label6;
		private TextBox txt_횟수;
		private ComboBox combo2;
		private Button button3;
		private Button button2;
		private TextBox txt_용량;
		private DataGridView grid2;
		private DataGridViewTextBoxColumn Column6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private Button btn_save;
		private GroupBox grp3;
		private RadioButton radio2;
		private RadioButton radio1;
		private GroupBox groupBox1;
		private Label label2;
		private RadioButton radio4;
		private RadioButton radio3;
		private TextBox txt_기한;
		private Label label9;
		private TextBox txt_계수;
		private Label label8;
		private DataGridView grid1;
		private TextBox txt_단위;
		private Label label10;
		private TextBox txt_용법;
		private Label label11;
		private TextBox txt_용량1;
		private Label label12;
		/// <summary>
		/// Invisible key fields: 용량, 횟수 and 코드 hold the dose, frequency and code of the set being
		/// edited. 내역조회 reads all three, and btn_save and button3 read the dose and frequency. Both
		/// 용량 and 횟수 start as "0" from the designer.
		/// </summary>
		private TextBox 용량;
		private TextBox 횟수;
		/// <summary>
		/// Rebuilt in the same field order by each handler that reads tbl_bokyak, so it stays null
		/// until one of them has run. Index i always pairs with gubun i.
		/// </summary>
		private TextBox[] txtarray;
		private CheckBox ck_use3;
		/// <summary>
		/// While false, unchecking ck_use2 or ck_use3 only changes the UI and deletes nothing.
		/// 설정초기화 clears it during its reset so the resets don't wipe stored rows.
		/// </summary>
		private bool 삭제구분 = true;
		private TextBox 코드;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column7;
		private Button btn_print;
		private GroupBox groupBox2;
		private CheckBox ck2;
		private CheckBox ck_크림;
		private CheckBox ck_연고;
		private CheckBox ck_시럽;
		private CheckBox ck_좌제;
		private CheckBox ck_스프레이;
		private CheckBox ck_점안액;
		private CheckBox ck_안연고;
		private CheckBox ck_패치;
		private CheckBox ck_로션;
		private CheckBox ck_용액;
		private TextBox txt_주의;
		private Label label4;
		private TextBox txt_보관;
		private Label label3;

		public 출력구분()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. O'Neil becomes
		/// O''Neil. A null input returns null, and concatenation then yields an empty literal.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Fills the template list and restores the print options from setup.ini, section 시럽설정.
		/// Only the exact value "1" checks a box (for 횟수구분, "0" selects radio4 and "1" radio3); any
		/// other or missing value leaves the designer default.
		/// </summary>
		private void 출력구분_Load(object sender, EventArgs e)
		{
			// GetFiles also searches subfolders, so an item can be a relative path such as
			// sub\a.lbx. The Substring removes the folder's full path plus one separator, e.g.
			// "…\template\basic\a.lbx" becomes "a.lbx". A missing folder makes GetFiles throw, and
			// the ini restore below then never runs.
			DirectoryInfo directoryInfo = new DirectoryInfo(this.txtfolder);
			FileInfo[] files = directoryInfo.GetFiles("*.lbx", SearchOption.AllDirectories);
			// Setting Text to a value that is not in the list leaves SelectedIndex at -1, so
			// bmpout falls back to basic.lbx until a template is picked.
			this.combo1.Text = "템플릿선택";
			FileInfo[] array = files;
			for (int i = 0; i < array.Length; i++)
			{
				FileInfo fileInfo = array[i];
				this.combo1.Items.Add(fileInfo.FullName.Substring(directoryInfo.FullName.Length + 1));
			}
			// Checking a box here fires its CheckedChanged handler, which writes the same value
			// straight back to setup.ini.
			IniFile iniFile = new IniFile("setup.ini");
			if (iniFile.Read("강제출력", "시럽설정") == "1")
			{
				this.ck2.Checked = true;
			}
			// Selecting radio3 here fires both frequency radio handlers. Each of them calls
			// bmpout, so a preview is rendered during Load while grid1 is still empty.
			string b = iniFile.Read("횟수구분", "시럽설정");
			if (b == "0")
			{
				this.radio4.Checked = true;
			}
			else if (b == "1")
			{
				this.radio3.Checked = true;
			}
			if (iniFile.Read("시럽출력", "시럽설정") == "1")
			{
				this.ck_시럽.Checked = true;
			}
			if (iniFile.Read("패치출력", "시럽설정") == "1")
			{
				this.ck_패치.Checked = true;
			}
			if (iniFile.Read("안연고출력", "시럽설정") == "1")
			{
				this.ck_안연고.Checked = true;
			}
			if (iniFile.Read("용액출력", "시럽설정") == "1")
			{
				this.ck_용액.Checked = true;
			}
			if (iniFile.Read("연고출력", "시럽설정") == "1")
			{
				this.ck_연고.Checked = true;
			}
			if (iniFile.Read("크림출력", "시럽설정") == "1")
			{
				this.ck_크림.Checked = true;
			}
			if (iniFile.Read("좌제출력", "시럽설정") == "1")
			{
				this.ck_좌제.Checked = true;
			}
			if (iniFile.Read("로션출력", "시럽설정") == "1")
			{
				this.ck_로션.Checked = true;
			}
			if (iniFile.Read("점안액출력", "시럽설정") == "1")
			{
				this.ck_점안액.Checked = true;
			}
			if (iniFile.Read("스프레이출력", "시럽설정") == "1")
			{
				this.ck_스프레이.Checked = true;
			}
		}
		/// <summary>
		/// Returns the eight stored label texts for the hidden 코드/용량/횟수 fields. Slot i is filled
		/// from the row whose gubun equals the Tag of txtarray[i]. Slots with no row stay null, and
		/// if gubun repeats, the last row wins.
		/// </summary>
		private string[] 내역조회()
		{
			string sql = null;
			string code = null;
			string yongryang = "0";
			string hoisu = "0";
			dbcon dbcon = new dbcon();
			code = this.코드.Text;
			yongryang = this.용량.Text;
			hoisu = this.횟수.Text;
			// Matching is exact text equality on all three columns. Dose "0" with frequency "0"
			// fetches the all-dose set, and the reset code "0" matches only rows stored under the
			// literal code "0".
			sql = "select * from tbl_bokyak where code = '" + SqlText(code) + "' and yongryang ='" + SqlText(yongryang) + "' and hoisu ='" + SqlText(hoisu) + "'";
			DataRowCollection rows = dbcon.GetData(sql, "main.mdb");
			// One slot per text field, in the same order as txtarray below.
			string[] array = new string[8];
			// Order must match the Tags "0".."7" and the index that btn_save writes as gubun.
			// Reordering this array mixes up fields.
			this.txtarray = new TextBox[]
			{
				this.txt_효능,
				this.txt_용량1,
				this.txt_단위,
				this.txt_용법,
				this.txt_보관,
				this.txt_주의,
				this.txt_계수,
				this.txt_기한
			};
			// With n rows this makes 8 × n comparisons. btn_save stores exactly eight rows per
			// key, so each slot normally finds one match.
			for (int i = 0; i < this.txtarray.Length; i++)
			{
				foreach (DataRow dataRow in rows)
				{
					if (this.txtarray[i].Tag.ToString() == dataRow["gubun"].ToString())
					{
						array[i] = dataRow["contents"].ToString();
					}
				}
			}
			return array;
		}
		
		/// <summary>
		/// Fills the chosen template and exports a 300 dpi bitmap preview. Any printsel other than
		/// "0" also prints one auto-cut label. If the template fails to open, nothing is exported
		/// and the preview keeps its old image.
		/// </summary>
		private void bmpout(string printsel)
		{
			string path = this.txtfolder;
			string filename = this.combo1.Text;
			// With no selection or an empty combo text, basic.lbx is used. Item names from the
			// list lack the leading backslash the path join needs.
			if (filename == "" || this.combo1.SelectedIndex < 0)
			{
				filename = "\\basic.lbx";
			}
			else if (!filename.StartsWith("\\"))
			{
				filename = "\\" + filename;
			}
			// Example: the item "a.lbx" becomes "\a.lbx" and gives "…\template\basic\a.lbx". The
			// fallback gives "…\template\basic\basic.lbx".
			path += filename;
			DocumentClass documentClass = new DocumentClass();
			// The stored texts are fetched before the template opens, so the query runs even when
			// Open fails.
			string[] nae = this.내역조회();
			if (documentClass.Open(path))
			{
				// total supplies the two lookups used below: basic drug information by drug code,
				// and a default unit.
				total total = new total();
				string yak = "약품명";
				string drugcode = "";
				// The current row is read whenever there is one. With no rows, the name and code
				// defaults are used.
				if (this.grid1.Rows.Count > 0)
				{
					// Column 2 is the drug name and column 0 the code, matching the value order
					// button1_Click adds. With an empty grid both lookups run with drugcode "".
					yak = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[2].Value.ToString();
				}
				if (this.grid1.Rows.Count > 0)
				{
					drugcode = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[0].Value.ToString();
				}
				string[] druginfo = total.기본약품정보조회(drugcode);
				// These are the defaults used when nothing stored or typed replaces them.
				// total_watt and ilsu stay fixed at "9" and "3" in every case.
				string hoiyong = "아침,점심,저녁";
				// total's lookups are keyed by the drug code. Index 2 feeds the default unit and
				// index 3 the default efficacy text; stored texts below override them.
				string danwi = total.기본단위조회(druginfo[2]);
				string yak_watt = "1";
				string only_watt = "";
				string hyp_bogyu = "";
				string days = "30";
				string db_galank = "";
				string bogwan = "실온보관";
				string company = "예시약국";
				string total_watt = "9";
				string hyoneng = druginfo[3];
				string ilsu = "3";
				string yak_danwi = "";
				string danwi_task = "일분";
				// The unit typed on screen overrides the looked-up unit, and a stored unit
				// (nae[2]) overrides both.
				if (this.txt_단위.Text != "")
				{
					danwi = this.txt_단위.Text;
				}
				// radio3 replaces the default usage text, but a stored 용법 (nae[3]) is applied
				// later and still takes precedence.
				if (this.radio3.Checked)
				{
					hoiyong = "1일 3회";
				}
				// Each stored slot replaces its default only when it is non-empty. Because
				// btn_save writes blank fields as empty strings, saving a blank field keeps the
				// default on the label rather than blanking it.
				if (nae[0] != null && nae[0] != "")
				{
					hyoneng = nae[0];
				}
				if (nae[1] != null && nae[1] != "")
				{
					// A stored dose also marks yak_danwi, which later forces the objyong unit back to
					// nae[2].
					yak_watt = yak_danwi = nae[1];
				}
				if (nae[2] != null && nae[2] != "")
				{
					danwi = nae[2];
				}
				if (nae[3] != null && nae[3] != "")
				{
					hoiyong = nae[3];
				}
				if (nae[4] != null && nae[4] != "")
				{
					bogwan = nae[4];
				}
				if (nae[5] != null && nae[5] != "")
				{
					db_galank = nae[5];
				}
				if (nae[6] != null && nae[6] != "")
				{
					only_watt = nae[6];
				}
				if (nae[7] != null && nae[7] != "")
				{
					days = nae[7];
				}
				// Every GetObject name here must exist in the template, including the "ObjCompnay"
				// spelling.
				documentClass.GetObject("objName").Text = "홍길동";
				documentClass.GetObject("objhyoneng").Text = hyoneng + "/ " + yak;
				// Worked example: slot 6 = "2.5" parses, so hyp_bogyu = "(" + 9 × 2.5 + ")" =
				// "(22.5)". An empty or non-numeric slot 6 leaves hyp_bogyu empty and objtotal
				// ends right after 일분.
				if (double.TryParse(only_watt, out _))
				{
					hyp_bogyu = "(" + (Convert.ToDouble(total_watt) * Convert.ToDouble(only_watt)) + ")";
				}
				// Produces text such as "총9ml/3일분(22.5)": count, unit, "/", days, 일분, then the
				// optional conversion.
				documentClass.GetObject("objtotal").Text = "총" + total_watt + danwi + "/" + ilsu + danwi_task + hyp_bogyu;
				// When a dose is stored, objyong takes its unit only from nae[2], ignoring txt_단위
				// and the looked-up unit. Example: nae[1] = "5" with nae[2] = "ml" prints "5ml".
				// The same dose with an empty nae[2] prints just "5".
				if (yak_danwi != "")
				{
					danwi = nae[2];
				}
				documentClass.GetObject("objyong").Text = yak_watt + danwi;
				documentClass.GetObject("objhoi").Text = hoiyong;
				documentClass.GetObject("objbogwan").Text = bogwan;
				// A non-empty slot 5 (the 주의 field) becomes the text shown in ObjCompnay instead
				// of the default.
				if (db_galank != "")
				{
					company = db_galank;
				}
				// Expiry = today + stored days (default 30). The days box accepts digits and
				// backspace only, so the value stays a whole number.
				documentClass.GetObject("objexp").Text = "사용기한:" + DateTime.Now.AddDays(Convert.ToDouble(days)).ToShortDateString();
				documentClass.GetObject("ObjCompnay").Text = company;
				// The bitmap is exported before any printing, so the preview shows the same filled
				// template that is sent to the printer.
				documentClass.Export(ExportType.bexBmp, this.txtfolder + "temp.bmp", 300);
				if (printsel != "0")
				{
					// The print job is opened, one copy is queued with auto-cut, and the job is
					// ended before the document itself is closed.
					documentClass.StartPrint("", PrintOptionConstants.bpoDefault);
					documentClass.PrintOut(1, PrintOptionConstants.bpoAutoCut);
					documentClass.EndPrint();
				}
				documentClass.Close();
				// The bytes are read into memory first so the Image does not keep temp.bmp open.
				// The next bmpout can then overwrite the file.
				this.pic1.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(this.txtfolder + "temp.bmp")));
			}
		}
		/// <summary>
		/// Changing the template only refreshes the preview; printsel "0" never prints.
		/// </summary>
		private void combo1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.bmpout("0");
		}

		/// <summary>
		/// Net effect: radio1 to radio4, ck2, and the 보관, 주의 and 효능 boxes all end up disabled,
		/// since each control is set to true and then to false.
		/// </summary>
		private void ck_use_CheckedChanged(object sender, EventArgs e)
		{
			this.radio1.Enabled = true;
			this.radio2.Enabled = true;
			this.radio3.Enabled = true;
			this.radio4.Enabled = true;
			this.ck2.Enabled = true;
			this.txt_보관.Enabled = true;
			this.txt_주의.Enabled = true;
			this.txt_효능.Enabled = true;
			this.radio1.Enabled = false;
			this.radio2.Enabled = false;
			this.radio3.Enabled = false;
			this.radio4.Enabled = false;
			this.ck2.Enabled = false;
			this.txt_보관.Enabled = false;
			this.txt_주의.Enabled = false;
			this.txt_효능.Enabled = false;
		}

		/// <summary>
		/// Search runs in two passes. Drug-name matches come from drug.mdb and are marked 단일. Alias
		/// matches come from main.mdb and are marked 합산, with an empty ingredient-code cell. Empty
		/// or blank input does nothing.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			string text = this.txt1.Text;
			if (text.Trim().Length > 0)
			{
				dbcon dbcon = new dbcon();
				string text2 = "select  * from tbl_drug where ETCName like '%" + SqlText(text) + "%' order by ETCName asc";
				DataRowCollection rows = dbcon.GetData(text2, "drug.mdb");
				// num starts at -1 and is incremented before use, so the first row lands at index
				// 0 and the array fits rows.Count exactly.
				string[,] array = new string[rows.Count, 4];
				int num = -1;
				// The grid is cleared only once, before the first pass. The alias results are
				// appended after the drug-name results.
				this.grid1.Rows.Clear();
				foreach (DataRow dataRow in rows)
				{
					// DoEvents lets queued UI messages, including clicks, run between rows while
					// the grid is filling.
					Application.DoEvents();
					num++;
					array[num, 0] = dataRow["drugcode"].ToString();
					array[num, 1] = dataRow["sung_code"].ToString();
					array[num, 2] = dataRow["etcname"].ToString();
					array[num, 3] = dataRow["print_type"].ToString();
					object[] values = new string[]
					{
						array[num, 0],
						array[num, 1],
						array[num, 2],
						array[num, 3],
						"단일"
					};
					// Cell order is code, ingredient code, name, print_type (shown in the hidden
					// 효능 column), then 구분.
					this.grid1.Rows.Add(values);
					// Row headers show a running 1-based number across both result sets.
					this.grid1.Rows[this.grid1.Rows.Count - 1].HeaderCell.Value = this.grid1.Rows.Count.ToString();
				}
				// Alias rows put the combined drug code in column 0. Their empty column 1 later
				// makes 전체라벨출력조회 fall back to the drug code.
				text2 = "select  * from tbl_합산별명 where 별명 like '%" + SqlText(text) + "%' order by 합산드럭코드 asc";
				DataRowCollection rows2 = dbcon.GetData(text2, "main.mdb");
				string[,] array2 = new string[rows2.Count, 3];
				int num2 = -1;
				foreach (DataRow dataRow2 in rows2)
				{
					num2++;
					array2[num2, 0] = dataRow2["ID"].ToString();
					array2[num2, 1] = dataRow2["합산드럭코드"].ToString();
					array2[num2, 2] = dataRow2["별명"].ToString();
					object[] values2 = new string[]
					{
						array2[num2, 1],
						"",
						array2[num2, 2],
						"",
						"합산"
					};
					this.grid1.Rows.Add(values2);
					this.grid1.Rows[this.grid1.Rows.Count - 1].HeaderCell.Value = this.grid1.Rows.Count.ToString();
				}
			}
		}

		/// <summary>
		/// Enter runs the same search as the button. null sender and args are passed because
		/// button1_Click does not read them.
		/// </summary>
		private void txt1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.button1_Click(null, null);
			}
		}

		/// <summary>
		/// Resets the detail panel. The hidden 용량/횟수/코드 fields go back to "0", which selects the
		/// all-dose/all-frequency row.
		/// </summary>
		private void 설정초기화()
		{
			// Cleared so that unchecking ck_use2/ck_use3 below does not trigger their delete
			// branches.
			this.삭제구분 = false;
			// CheckedChanged fires only on a real change. If both boxes are already unchecked,
			// these two lines do nothing.
			this.ck_use2.Checked = false;
			this.ck_use3.Checked = false;
			// Returns to 성분별 mode. ck_use2 is already unchecked here, so the radio handlers this
			// fires change nothing further.
			this.radio1.Checked = true;
			this.txt_횟수.Text = "0";
			this.txt_계수.Text = "";
			this.txt_기한.Text = "";
			this.txt_단위.Text = "";
			this.txt_보관.Text = "";
			this.txt_용량.Text = "0";
			this.txt_용량1.Text = "";
			this.txt_용법.Text = "";
			this.txt_주의.Text = "";
			this.txt_효능.Text = "";
			this.횟수.Text = "0";
			this.용량.Text = "0";
			// With 코드 at "0", any preview before 전체라벨출력조회 runs looks up texts stored under the
			// code "0".
			this.코드.Text = "0";
			this.grp1.Text = "내역설정";
			this.combo2.Text = "선택";
			// Both panels stay disabled until grid1_CellClick or grid2_CellClick enables grp1, or
			// ck_use3 enables grp2.
			this.grp1.Enabled = false;
			this.grp2.Enabled = false;
			// Restored last, so an uncheck made later by the user does delete again.
			this.삭제구분 = true;
		}
		/// <summary>
		/// Selecting a drug resets the panel, loads its print rules, then previews with those rules
		/// applied.
		/// </summary>
		private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Every helper called below indexes grid1 through CurrentCell.RowIndex, so nothing can
			// run without a current cell.
			if (this.grid1.CurrentCell == null)
			{
				return;
			}
			this.설정초기화();
			// ck_use2 must be enabled before 전체라벨출력조회, which may check it when rules exist.
			this.ck_use2.Enabled = true;
			this.grp1.Enabled = true;
			// Order matters here. 전체라벨출력조회 sets 코드, and 내역조회 inside bmpout reads that code
			// together with the "0"/"0" key the reset left, so the preview shows the all-dose
			// texts.
			this.전체라벨출력조회();
			this.bmpout("0");
		}
		private void 세부내역load(string drugcode, string sungcode)
		{
		}
		private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void combo2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ck_use_CheckedChanged_1(object sender, EventArgs e)
		{
		}

		private void ck_use2_CheckedChanged(object sender, EventArgs e)
		{
			this.시럽전체출력체크();
		}
		/// <summary>
		/// Checked: ensures an all-dose row (0/0, gubun "1") exists in tbl_print and loads its
		/// texts. Unchecked, with 삭제구분 set: removes every tbl_print and tbl_bokyak row for the
		/// code.
		/// </summary>
		private void 시럽전체출력체크()
		{
			if (this.grid1.Rows.Count > 0)
			{
				string sql = null;
				string text = null;
				// The key is the ingredient code in 성분별 mode (radio1) and the drug code otherwise.
				text = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[0].Value.ToString();
				if (this.radio1.Checked)
				{
					text = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[1].Value.ToString();
				}
				dbcon dbcon = new dbcon();
				this.grp1.Enabled = true;
				if (this.ck_use2.CheckState == CheckState.Checked)
				{
					this.grp3.Enabled = true;
					this.ck_use3.Enabled = true;
					sql = "select * from tbl_print where code = '" + SqlText(text) + "' and yongryang ='0' and hoi ='0'";
					DataRowCollection rows = dbcon.GetData(sql, "main.mdb");
					// The 0/0 row is inserted only when it is missing, so checking the box again
					// does not add a duplicate. Its gubun '1' is listed as 출력 in grid2.
					if (rows.Count < 1)
					{
						sql = string.Format("INSERT INTO tbl_print (code,yongryang,hoi,gubun) VALUES ({0}, {1}, {2}, {3})", new object[]
						{
							"'" + SqlText(text) + "'",
							"'0'",
							"'0'",
							"'1'"
						});
						dbcon.update(sql, "main.mdb");
					}
					// Unlike grid2_CellClick, the boxes are not cleared first. A field with no
					// stored row keeps whatever text it already had.
					sql = "select * from tbl_bokyak where code = '" + SqlText(text) + "' and yongryang ='0' and hoisu ='0'";
					DataRowCollection rows2 = dbcon.GetData(sql, "main.mdb");
					this.txtarray = new TextBox[]
					{
						this.txt_효능,
						this.txt_용량1,
						this.txt_단위,
						this.txt_용법,
						this.txt_보관,
						this.txt_주의,
						this.txt_계수,
						this.txt_기한
					};
					for (int i = 0; i < this.txtarray.Length; i++)
					{
						foreach (DataRow dataRow in rows2)
						{
							Console.WriteLine(dataRow["gubun"].ToString());
							Console.WriteLine(this.txtarray[i].Tag.ToString());
							if (this.txtarray[i].Tag.ToString() == dataRow["gubun"].ToString())
							{
								this.txtarray[i].Text = dataRow["contents"].ToString();
							}
						}
					}
				}
				else
				{
					this.ck_use3.Enabled = false;
					if (this.삭제구분)
					{
						// delete * is the Access/Jet form of DELETE. The filter uses only the
						// code, so per-dose rows go together with the 0/0 row.
						sql = "delete * from tbl_print where code = '" + SqlText(text) + "'";
						dbcon.update(sql, "main.mdb");
						sql = "delete * from tbl_bokyak where code = '" + SqlText(text) + "'";
						dbcon.update(sql, "main.mdb");
					}
				}
			}
		}

		private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Saves the eight texts as a replace operation: delete the existing set for
		/// code/dose/frequency, then insert one row per field with gubun = its index. Empty fields
		/// are stored too, as empty contents.
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
			string text = null;
			string text2 = null;
			string text3 = "0";
			string text4 = "0";
			string[] array = new string[]
			{
				this.txt_효능.Text,
				this.txt_용량1.Text,
				this.txt_단위.Text,
				this.txt_용법.Text,
				this.txt_보관.Text,
				this.txt_주의.Text,
				this.txt_계수.Text,
				this.txt_기한.Text
			};
			// Same key rule as elsewhere: the ingredient code when radio1 is checked, otherwise
			// the drug code.
			text2 = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[0].Value.ToString();
			if (this.radio1.Checked)
			{
				text2 = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[1].Value.ToString();
			}
			// The key comes from the invisible fields, which grid2_CellClick sets or a reset puts
			// back to "0", not from the visible txt_용량/txt_횟수. Typing a new dose without adding
			// and clicking that rule saves under the previous key.
			text3 = this.용량.Text;
			text4 = this.횟수.Text;
			dbcon dbcon = new dbcon();
			text = string.Concat(new string[]
			{
				"delete * from tbl_bokyak where code = '",
				SqlText(text2),
				"' and yongryang ='",
				SqlText(text3),
				"' and hoisu ='",
				SqlText(text4),
				"'"
			});
			// Deleting first keeps exactly eight rows per code/dose/frequency. Without it,
			// repeated saves would pile up rows, and 내역조회 would take whichever matching row comes
			// last.
			dbcon.update(text, "main.mdb");
			for (int i = 0; i < array.Length; i++)
			{
				text = string.Format("INSERT INTO tbl_bokyak (code,contents,gubun,yongryang,hoisu) VALUES ({0}, {1}, {2}, {3}, {4})", new object[]
				{
					"'" + SqlText(text2) + "'",
					"'" + SqlText(array[i]) + "'",
					"'" + i + "'",
					"'" + SqlText(text3) + "'",
					"'" + SqlText(text4) + "'"
				});
				dbcon.update(text, "main.mdb");
			}
			this.bmpout("0");
		}

		/// <summary>
		/// Adds or replaces one tbl_print rule. An empty dose or frequency becomes "0", which means
		/// "any".
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			string text = null;
			string text2 = null;
			string text3 = "0";
			string text4 = "0";
			string text5 = "1";
			text2 = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[0].Value.ToString();
			if (this.radio1.Checked)
			{
				text2 = this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells[1].Value.ToString();
			}
			// Example: dose "5" with an empty frequency box stores yongryang '5' and hoi '0'.
			if (this.txt_용량.Text != "")
			{
				text3 = this.txt_용량.Text;
			}
			if (this.txt_횟수.Text != "")
			{
				text4 = this.txt_횟수.Text;
			}
			// combo2 index 0 (출력) or no selection stores gubun "1". Index 1 or later (미출력 or
			// blank) stores "0".
			if (this.combo2.SelectedIndex >= 1)
			{
				text5 = "0";
			}
			dbcon dbcon = new dbcon();
			text = string.Concat(new string[]
			{
				"delete * from tbl_print where code = '",
				SqlText(text2),
				"' and yongryang ='",
				SqlText(text3),
				"' and hoi ='",
				SqlText(text4),
				"'"
			});
			// The delete before the insert leaves one tbl_print row per code/dose/frequency, so
			// 추가/수정 both adds and edits.
			dbcon.update(text, "main.mdb");
			text = string.Format("INSERT INTO tbl_print (code,yongryang,hoi,gubun) VALUES ({0}, {1}, {2}, {3})", new object[]
			{
				"'" + SqlText(text2) + "'",
				"'" + SqlText(text3) + "'",
				"'" + SqlText(text4) + "'",
				"'" + text5 + "'"
			});
			dbcon.update(text, "main.mdb");
			// Relisting re-runs the key choice in 전체라벨출력조회, which can switch the mode to 약품별.
			this.전체라벨출력조회();
		}

		private void grid1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Loads a rule row into the editor. Grid text 전체출력 maps back to "0"/"0", and 미출력 maps to
		/// combo2 index 1.
		/// </summary>
		private void grid2_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			string sql = null;
			string text = null;
			string text2 = "0";
			string text3 = "0";
			string text4 = "0";
			dbcon dbcon = new dbcon();
			this.combo2.SelectedIndex = 1;
			// grid2 columns: 0 is the hidden ID, 1 the code, 2 the dose, 3 the frequency and 4 the
			// 출력/미출력 status.
			text = this.grid2.Rows[this.grid2.CurrentCell.RowIndex].Cells[1].Value.ToString();
			text2 = this.grid2.Rows[this.grid2.CurrentCell.RowIndex].Cells[2].Value.ToString();
			text3 = this.grid2.Rows[this.grid2.CurrentCell.RowIndex].Cells[3].Value.ToString();
			// Any status other than 출력 is treated as not printed.
			if (this.grid2.Rows[this.grid2.CurrentCell.RowIndex].Cells[4].Value.ToString() != "출력")
			{
				// text4 becomes the combo2 index: "0" selects 출력 and "1" selects 미출력.
				text4 = "1";
			}
			if (text2 == "전체출력")
			{
				// The 0/0 rule shows 전체출력 in both columns, so both values go back to "0".
				text2 = (text3 = "0");
			}
			// The visible and invisible boxes get the same value, so a following btn_save or
			// button3 acts on this rule's key.
			this.txt_용량.Text = (this.용량.Text = text2);
			this.txt_횟수.Text = (this.횟수.Text = text3);
			this.combo2.SelectedIndex = Convert.ToInt16(text4);
			this.grp1.Enabled = true;
			this.grp1.Text = string.Concat(new string[]
			{
				text,
				"/ 용량 : ",
				text2,
				" / 횟수 :",
				text3
			});
			sql = string.Concat(new string[]
			{
				"select * from tbl_bokyak where code = '",
				SqlText(text),
				"' and yongryang ='",
				SqlText(text2),
				"' and hoisu ='",
				SqlText(text3),
				"'"
			});
			DataRowCollection rows = dbcon.GetData(sql, "main.mdb");
			// 코드 now follows the clicked rule, so later 내역조회 lookups use this code.
			this.코드.Text = text;
			this.txtarray = new TextBox[]
			{
				this.txt_효능,
				this.txt_용량1,
				this.txt_단위,
				this.txt_용법,
				this.txt_보관,
				this.txt_주의,
				this.txt_계수,
				this.txt_기한
			};
			// Each box is cleared first, so fields without a stored row don't keep the previous
			// rule's text.
			for (int i = 0; i < this.txtarray.Length; i++)
			{
				this.txtarray[i].Text = "";
				foreach (DataRow dataRow in rows)
				{
					Console.WriteLine(dataRow["gubun"].ToString());
					Console.WriteLine(this.txtarray[i].Tag.ToString());
					if (this.txtarray[i].Tag.ToString() == dataRow["gubun"].ToString())
					{
						this.txtarray[i].Text = dataRow["contents"].ToString();
					}
				}
			}
		}

		private void grid2_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Lists the print rules for the selected drug. The drug code is used, and 약품별 mode
		/// selected, when rules already exist under that code or when no ingredient code exists (합산
		/// rows). Otherwise the ingredient code is used.
		/// </summary>
		private void 전체라벨출력조회()
		{
			int row = this.grid1.CurrentCell.RowIndex;
			string text = this.grid1.Rows[row].Cells[0].Value.ToString();
			string text2 = this.grid1.Rows[row].Cells[1].Value.ToString();
			string text3 = null;
			string text4 = null;
			string text5 = text2;
			dbcon dbcon = new dbcon();
			// This first query only tests whether rules exist under the drug code. Example: a drug
			// D1 with ingredient S1 lists D1's rules (and selects 약품별) if tbl_print has any row
			// for D1, and S1's rules otherwise.
			string sql = "select * from tbl_print where code = '" + SqlText(text) + "'";
			DataRowCollection rows = dbcon.GetData(sql, "main.mdb");
			if (rows.Count > 0)
			{
				text5 = text;
				// Switching to 약품별 runs radio2_CheckedChanged. If ck_use2 is already checked, that
				// handler unchecks it.
				this.radio2.Checked = true;
			}
			if (text2 == "")
			{
				text5 = text;
				this.radio2.Checked = true;
			}
			sql = "select * from tbl_print where code = '" + SqlText(text5) + "'";
			DataRowCollection rows2 = dbcon.GetData(sql, "main.mdb");
			string[,] array = new string[rows2.Count, 5];
			// The chosen key is stored in 코드 for the later text lookups.
			this.코드.Text = text5;
			int num = -1;
			if (rows2.Count > 0)
			{
				// Setting Checked fires ck_use2_CheckedChanged, which inserts the 0/0 row if it is
				// missing.
				this.ck_use2.Checked = true;
			}
			this.grid2.Rows.Clear();
			foreach (DataRow dataRow in rows2)
			{
				Application.DoEvents();
				num++;
				string text6 = "출력";
				array[num, 0] = dataRow["ID"].ToString();
				array[num, 1] = dataRow["code"].ToString();
				array[num, 2] = dataRow["yongryang"].ToString();
				array[num, 3] = dataRow["hoi"].ToString();
				array[num, 4] = dataRow["gubun"].ToString();
				if (array[num, 4] == "0")
				{
					text6 = "미출력";
				}
				text3 = array[num, 2];
				text4 = array[num, 3];
				// 0/0 is the catch-all rule. Any other pair means per-dose rules exist, so 개별출력 is
				// checked.
				if (array[num, 2] == "0" && array[num, 3] == "0")
				{
					text4 = (text3 = "전체출력");
				}
				else
				{
					this.ck_use3.Checked = true;
				}
				object[] values = new string[]
				{
					array[num, 0],
					array[num, 1],
					text3,
					text4,
					text6
				};
				this.grid2.Rows.Add(values);
				// Header numbers restart at 1 because grid2 was cleared above.
				this.grid2.Rows[this.grid2.Rows.Count - 1].HeaderCell.Value = this.grid2.Rows.Count.ToString();
			}
		}

		/// <summary>
		/// Checked: enables and relists the per-dose rules. Unchecked, with 삭제구분 set: deletes the
		/// rules and texts whose dose or frequency is non-zero, keeping the 0/0 ones.
		/// </summary>
		private void ck_use3_CheckedChanged(object sender, EventArgs e)
		{
			int row = this.grid1.CurrentCell.RowIndex;
			string text = this.grid1.Rows[row].Cells[0].Value.ToString();
			string text2 = this.grid1.Rows[row].Cells[1].Value.ToString();
			string text3 = null;
			string text4 = null;
			string text5 = text2;
			string text6 = null;
			dbcon dbcon = new dbcon();
			text6 = "select * from tbl_print where code = '" + SqlText(text) + "'";
			DataRowCollection rows = dbcon.GetData(text6, "main.mdb");
			// Key selection repeats the drug-code existence test from 전체라벨출력조회. Here an empty
			// ingredient code on its own does not switch to the drug code.
			if (rows.Count > 0)
			{
				text5 = text;
				this.radio2.Checked = true;
			}
			if (this.ck_use3.Checked)
			{
				this.grp2.Enabled = true;
				text6 = "select * from tbl_print where code = '" + SqlText(text5) + "'";
				DataRowCollection rows2 = dbcon.GetData(text6, "main.mdb");
				string[,] array = new string[rows2.Count, 5];
				int num = -1;
				this.grid2.Rows.Clear();
				foreach (DataRow dataRow in rows2)
				{
					Application.DoEvents();
					num++;
					string text7 = "출력";
					array[num, 0] = dataRow["ID"].ToString();
					array[num, 1] = dataRow["code"].ToString();
					array[num, 2] = dataRow["yongryang"].ToString();
					array[num, 3] = dataRow["hoi"].ToString();
					array[num, 4] = dataRow["gubun"].ToString();
					if (array[num, 4] == "0")
					{
						text7 = "미출력";
					}
					text3 = array[num, 2];
					text4 = array[num, 3];
					if (array[num, 2] == "0" && array[num, 3] == "0")
					{
						// Setting these boxes from inside their own handler re-enters their change
						// handlers.
						this.ck_use2.Checked = true;
						text4 = (text3 = "전체출력");
					}
					else
					{
						this.ck_use3.Checked = true;
					}
					object[] values = new string[]
					{
						array[num, 0],
						array[num, 1],
						text3,
						text4,
						text7
					};
					this.grid2.Rows.Add(values);
					this.grid2.Rows[this.grid2.Rows.Count - 1].HeaderCell.Value = this.grid2.Rows.Count.ToString();
				}
			}
			else
			{
				this.grp2.Enabled = false;
				if (this.삭제구분)
				{
					// Example: with rules 0/0, 5/0 and 0/3 stored, this removes 5/0 and 0/3
					// together with their texts, and keeps 0/0.
					text6 = "delete * from tbl_print where code = '" + SqlText(text5) + "' and (yongryang <> '0' or hoi <> '0')";
					dbcon.update(text6, "main.mdb");
					text6 = "delete * from tbl_bokyak where code = '" + SqlText(text5) + "' and (yongryang <> '0' or hoisu <> '0')";
					dbcon.update(text6, "main.mdb");
					// The invisible key goes back to 0/0, so the editor targets the all-dose set
					// again.
					this.횟수.Text = "0";
					this.용량.Text = "0";
					this.txt_용량.Text = "";
					this.txt_횟수.Text = "";
					this.combo2.Text = "선택";
					this.grid2.Rows.Clear();
				}
			}
		}

		/// <summary>
		/// Deletes the rule and texts for the loaded dose/frequency, keyed by drug code in 약품별 mode
		/// and by ingredient code otherwise, then refreshes the list.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			int row = this.grid1.CurrentCell.RowIndex;
			string text = this.grid1.Rows[row].Cells[0].Value.ToString();
			string text2 = this.grid1.Rows[row].Cells[1].Value.ToString();
			string text3 = null;
			string text4 = null;
			string text5 = text2;
			string text6 = null;
			// If no rule has been clicked since the last reset, these hold "0"/"0", so the delete
			// removes the all-dose rule and its texts.
			text3 = this.용량.Text;
			text4 = this.횟수.Text;
			dbcon dbcon = new dbcon();
			// Here the key follows the radio2 mode directly, not the existence test that 전체라벨출력조회
			// uses.
			if (this.radio2.Checked)
			{
				text5 = text;
			}
			text6 = string.Concat(new string[]
			{
				"delete * from tbl_print where code = '",
				SqlText(text5),
				"' and yongryang = '",
				SqlText(text3),
				"' and hoi = '",
				SqlText(text4),
				"'"
			});
			dbcon.update(text6, "main.mdb");
			text6 = string.Concat(new string[]
			{
				"delete * from tbl_bokyak where code = '",
				SqlText(text5),
				"' and yongryang = '",
				SqlText(text3),
				"' and hoisu = '",
				SqlText(text4),
				"'"
			});
			dbcon.update(text6, "main.mdb");
			this.전체라벨출력조회();
		}

		/// <summary>
		/// Both radio4 and radio3 handlers rewrite 횟수구분 and repreview. The last handler to run
		/// decides the stored value.
		/// </summary>
		private void radio4_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.radio4.Checked)
			{
				value = "0";
			}
			iniFile.Write("횟수구분", value, "시럽설정");
			this.bmpout("0");
		}

		private void radio3_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.radio3.Checked)
			{
				value = "1";
			}
			iniFile.Write("횟수구분", value, "시럽설정");
			this.bmpout("0");
		}
		/// <summary>
		/// Stores "1" when checked and "0" otherwise. Load checks ck2 again only when it reads "1".
		/// </summary>
		private void ck2_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck2.Checked)
			{
				value = "1";
			}
			iniFile.Write("강제출력", value, "시럽설정");
		}
		private void ck3_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			iniFile.Write("환산량출력", value, "시럽설정");
		}
		private void ck4_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			iniFile.Write("약국명출력", value, "시럽설정");
		}
		/// <summary>
		/// Passing "1" makes bmpout print one label after it refreshes the preview.
		/// </summary>
		private void btn_print_Click(object sender, EventArgs e)
		{
			this.bmpout("1");
		}
		/// <summary>
		/// Each of these dosage-form handlers mirrors one box into its own 시럽설정 key. These are the
		/// same keys 출력구분_Load reads back.
		/// </summary>
		private void ck_시럽_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_시럽.Checked)
			{
				value = "1";
			}
			iniFile.Write("시럽출력", value, "시럽설정");
		}

		private void ck_패치_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_패치.Checked)
			{
				value = "1";
			}
			iniFile.Write("패치출력", value, "시럽설정");
		}

		private void ck_안연고_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_안연고.Checked)
			{
				value = "1";
			}
			iniFile.Write("안연고출력", value, "시럽설정");
		}

		private void ck_용액_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_용액.Checked)
			{
				value = "1";
			}
			iniFile.Write("용액출력", value, "시럽설정");
		}

		private void ck_연고_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_연고.Checked)
			{
				value = "1";
			}
			iniFile.Write("연고출력", value, "시럽설정");
		}

		private void ck_크림_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_크림.Checked)
			{
				value = "1";
			}
			iniFile.Write("크림출력", value, "시럽설정");
		}

		private void ck_좌제_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_좌제.Checked)
			{
				value = "1";
			}
			iniFile.Write("좌제출력", value, "시럽설정");
		}

		private void ck_로션_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_로션.Checked)
			{
				value = "1";
			}
			iniFile.Write("로션출력", value, "시럽설정");
		}

		private void ck_점안액_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_점안액.Checked)
			{
				value = "1";
			}
			iniFile.Write("점안액출력", value, "시럽설정");
		}

		private void ck_스프레이_CheckedChanged(object sender, EventArgs e)
		{
			IniFile iniFile = new IniFile("setup.ini");
			string value = "0";
			if (this.ck_스프레이.Checked)
			{
				value = "1";
			}
			iniFile.Write("스프레이출력", value, "시럽설정");
		}
		/// <summary>
		/// Digits, '.' and backspace are accepted, so a value like "1.2.3" can be typed.
		/// double.TryParse in bmpout then fails, and no conversion appears on the label.
		/// </summary>
		private void txt_계수_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != Convert.ToChar(Keys.Back))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Digits and backspace only, because the value is used as the number of days added to
		/// today. Pasted text is not filtered.
		/// </summary>
		private void txt_기한_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Switching modes unchecks ck_use2. With 삭제구분 set, that deletes the rows stored under the
		/// current key.
		/// </summary>
		private void radio1_CheckedChanged(object sender, EventArgs e)
		{
			// Runs both when radio1 gains and when it loses its check, but acts only while radio2
			// is unchecked, so each mode switch unchecks ck_use2 at most once.
			if (!this.radio2.Checked)
			{
				if (this.ck_use2.Checked)
				{
					this.ck_use2.Checked = false;
				}
			}
		}
		private void radio2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radio2.Checked)
			{
				if (this.ck_use2.Checked)
				{
					this.ck_use2.Checked = false;
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, wires the handlers and gives the eight text fields Tags "0"–"7".
		/// Those Tags must stay aligned with the txtarray order and the gubun index btn_save
		/// writes. combo2's items are 출력, 미출력 and an empty entry, and button2_Click maps their
		/// indexes to gubun.
		/// </summary>
		private void InitializeComponent()
		{
			this.txt1 = new TextBox();
			this.button1 = new Button();
			this.pic1 = new PictureBox();
			this.combo1 = new ComboBox();
			this.grp1 = new GroupBox();
			this.txt_주의 = new TextBox();
			this.label4 = new Label();
			this.txt_보관 = new TextBox();
			this.label3 = new Label();
			this.txt_용량1 = new TextBox();
			this.label12 = new Label();
			this.txt_단위 = new TextBox();
			this.label10 = new Label();
			this.txt_용법 = new TextBox();
			this.label11 = new Label();
			this.txt_기한 = new TextBox();
			this.label9 = new Label();
			this.txt_계수 = new TextBox();
			this.label8 = new Label();
			this.btn_save = new Button();
			this.txt_효능 = new TextBox();
			this.label1 = new Label();
			this.label5 = new Label();
			this.ck_use2 = new CheckBox();
			this.grp2 = new GroupBox();
			this.label7 = new Label();
			this.label6 = new Label();
			this.txt_횟수 = new TextBox();
			this.combo2 = new ComboBox();
			this.button3 = new Button();
			this.button2 = new Button();
			this.txt_용량 = new TextBox();
			this.grid2 = new DataGridView();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			this.grp3 = new GroupBox();
			this.radio2 = new RadioButton();
			this.radio1 = new RadioButton();
			this.groupBox1 = new GroupBox();
			this.label2 = new Label();
			this.radio4 = new RadioButton();
			this.radio3 = new RadioButton();
			this.grid1 = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewTextBoxColumn();
			this.용량 = new TextBox();
			this.횟수 = new TextBox();
			this.ck_use3 = new CheckBox();
			this.코드 = new TextBox();
			this.btn_print = new Button();
			this.groupBox2 = new GroupBox();
			this.ck_좌제 = new CheckBox();
			this.ck_스프레이 = new CheckBox();
			this.ck_점안액 = new CheckBox();
			this.ck_안연고 = new CheckBox();
			this.ck_패치 = new CheckBox();
			this.ck_로션 = new CheckBox();
			this.ck_용액 = new CheckBox();
			this.ck2 = new CheckBox();
			this.ck_크림 = new CheckBox();
			this.ck_연고 = new CheckBox();
			this.ck_시럽 = new CheckBox();
			((ISupportInitialize)this.pic1).BeginInit();
			this.grp1.SuspendLayout();
			this.grp2.SuspendLayout();
			((ISupportInitialize)this.grid2).BeginInit();
			this.grp3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.grid1).BeginInit();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.txt1.Location = new Point(284, 12);
			this.txt1.Name = "txt1";
			this.txt1.Size = new Size(200, 21);
			this.txt1.TabIndex = 0;
			this.txt1.KeyDown += this.txt1_KeyDown;
			this.button1.Location = new Point(490, 10);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "검색";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			this.pic1.BorderStyle = BorderStyle.FixedSingle;
			this.pic1.Location = new Point(571, 38);
			this.pic1.Name = "pic1";
			this.pic1.Size = new Size(240, 441);
			this.pic1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pic1.TabIndex = 3;
			this.pic1.TabStop = false;
			this.combo1.FormattingEnabled = true;
			this.combo1.Location = new Point(655, 7);
			this.combo1.Name = "combo1";
			this.combo1.Size = new Size(146, 20);
			this.combo1.TabIndex = 6;
			this.combo1.Text = "템플릿선택";
			this.combo1.SelectedIndexChanged += this.combo1_SelectedIndexChanged;
			this.grp1.Controls.Add(this.txt_주의);
			this.grp1.Controls.Add(this.label4);
			this.grp1.Controls.Add(this.txt_보관);
			this.grp1.Controls.Add(this.label3);
			this.grp1.Controls.Add(this.txt_용량1);
			this.grp1.Controls.Add(this.label12);
			this.grp1.Controls.Add(this.txt_단위);
			this.grp1.Controls.Add(this.label10);
			this.grp1.Controls.Add(this.txt_용법);
			this.grp1.Controls.Add(this.label11);
			this.grp1.Controls.Add(this.txt_기한);
			this.grp1.Controls.Add(this.label9);
			this.grp1.Controls.Add(this.txt_계수);
			this.grp1.Controls.Add(this.label8);
			this.grp1.Controls.Add(this.btn_save);
			this.grp1.Controls.Add(this.txt_효능);
			this.grp1.Controls.Add(this.label1);
			this.grp1.Enabled = false;
			this.grp1.Location = new Point(288, 331);
			this.grp1.Name = "grp1";
			this.grp1.Size = new Size(277, 180);
			this.grp1.TabIndex = 8;
			this.grp1.TabStop = false;
			this.grp1.Text = "내역설정";
			this.txt_주의.Location = new Point(53, 152);
			this.txt_주의.Name = "txt_주의";
			this.txt_주의.Size = new Size(81, 21);
			this.txt_주의.TabIndex = 28;
			this.txt_주의.Tag = "5";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(5, 155);
			this.label4.Name = "label4";
			this.label4.Size = new Size(37, 12);
			this.label4.TabIndex = 42;
			this.label4.Text = "주의 :";
			this.txt_보관.Location = new Point(53, 99);
			this.txt_보관.Name = "txt_보관";
			this.txt_보관.Size = new Size(161, 21);
			this.txt_보관.TabIndex = 26;
			this.txt_보관.Tag = "4";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(5, 102);
			this.label3.Name = "label3";
			this.label3.Size = new Size(37, 12);
			this.label3.TabIndex = 40;
			this.label3.Text = "보관 :";
			this.txt_용량1.Location = new Point(53, 48);
			this.txt_용량1.Name = "txt_용량1";
			this.txt_용량1.Size = new Size(161, 21);
			this.txt_용량1.TabIndex = 24;
			this.txt_용량1.Tag = "1";
			this.label12.AutoSize = true;
			this.label12.Location = new Point(5, 51);
			this.label12.Name = "label12";
			this.label12.Size = new Size(37, 12);
			this.label12.TabIndex = 38;
			this.label12.Text = "용량 :";
			this.txt_단위.Location = new Point(53, 126);
			this.txt_단위.Name = "txt_단위";
			this.txt_단위.Size = new Size(81, 21);
			this.txt_단위.TabIndex = 27;
			this.txt_단위.Tag = "2";
			this.label10.AutoSize = true;
			this.label10.Location = new Point(6, 129);
			this.label10.Name = "label10";
			this.label10.Size = new Size(37, 12);
			this.label10.TabIndex = 36;
			this.label10.Text = "단위 :";
			this.txt_용법.Location = new Point(53, 75);
			this.txt_용법.Name = "txt_용법";
			this.txt_용법.Size = new Size(161, 21);
			this.txt_용법.TabIndex = 25;
			this.txt_용법.Tag = "3";
			this.label11.AutoSize = true;
			this.label11.Location = new Point(6, 78);
			this.label11.Name = "label11";
			this.label11.Size = new Size(37, 12);
			this.label11.TabIndex = 34;
			this.label11.Text = "용법 :";
			this.txt_기한.ImeMode = ImeMode.Disable;
			this.txt_기한.Location = new Point(206, 152);
			this.txt_기한.Name = "txt_기한";
			this.txt_기한.Size = new Size(69, 21);
			this.txt_기한.TabIndex = 30;
			this.txt_기한.Tag = "7";
			this.txt_기한.KeyPress += this.txt_기한_KeyPress;
			this.label9.AutoSize = true;
			this.label9.Location = new Point(140, 155);
			this.label9.Name = "label9";
			this.label9.Size = new Size(61, 12);
			this.label9.TabIndex = 32;
			this.label9.Text = "유효기한 :";
			this.txt_계수.ImeMode = ImeMode.Disable;
			this.txt_계수.Location = new Point(206, 126);
			this.txt_계수.Name = "txt_계수";
			this.txt_계수.Size = new Size(69, 21);
			this.txt_계수.TabIndex = 29;
			this.txt_계수.Tag = "6";
			this.txt_계수.KeyPress += this.txt_계수_KeyPress;
			this.label8.AutoSize = true;
			this.label8.Location = new Point(140, 129);
			this.label8.Name = "label8";
			this.label8.Size = new Size(61, 12);
			this.label8.TabIndex = 30;
			this.label8.Text = "환산계수 :";
			this.btn_save.Location = new Point(220, 20);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new Size(55, 95);
			this.btn_save.TabIndex = 31;
			this.btn_save.Text = "저장";
			this.btn_save.UseVisualStyleBackColor = true;
			this.btn_save.Click += this.btn_save_Click;
			this.txt_효능.Location = new Point(53, 21);
			this.txt_효능.Name = "txt_효능";
			this.txt_효능.Size = new Size(161, 21);
			this.txt_효능.TabIndex = 23;
			this.txt_효능.Tag = "0";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(5, 24);
			this.label1.Name = "label1";
			this.label1.Size = new Size(37, 12);
			this.label1.TabIndex = 22;
			this.label1.Text = "효능 :";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(189, 15);
			this.label5.Name = "label5";
			this.label5.Size = new Size(89, 12);
			this.label5.TabIndex = 19;
			this.label5.Text = "검색할 약품명 :";
			this.ck_use2.AutoSize = true;
			this.ck_use2.Enabled = false;
			this.ck_use2.Location = new Point(5, 182);
			this.ck_use2.Name = "ck_use2";
			this.ck_use2.Size = new Size(72, 16);
			this.ck_use2.TabIndex = 28;
			this.ck_use2.Text = "라벨출력";
			this.ck_use2.UseVisualStyleBackColor = true;
			this.ck_use2.CheckedChanged += this.ck_use2_CheckedChanged;
			this.grp2.Controls.Add(this.label7);
			this.grp2.Controls.Add(this.label6);
			this.grp2.Controls.Add(this.txt_횟수);
			this.grp2.Controls.Add(this.combo2);
			this.grp2.Controls.Add(this.button3);
			this.grp2.Controls.Add(this.button2);
			this.grp2.Controls.Add(this.txt_용량);
			this.grp2.Controls.Add(this.grid2);
			this.grp2.Enabled = false;
			this.grp2.Location = new Point(5, 211);
			this.grp2.Name = "grp2";
			this.grp2.Size = new Size(277, 300);
			this.grp2.TabIndex = 30;
			this.grp2.TabStop = false;
			this.grp2.Text = "용량,횟수별";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(143, 27);
			this.label7.Name = "label7";
			this.label7.Size = new Size(29, 12);
			this.label7.TabIndex = 34;
			this.label7.Text = "횟수";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(86, 27);
			this.label6.Name = "label6";
			this.label6.Size = new Size(29, 12);
			this.label6.TabIndex = 33;
			this.label6.Text = "용량";
			this.txt_횟수.Location = new Point(131, 42);
			this.txt_횟수.Name = "txt_횟수";
			this.txt_횟수.Size = new Size(58, 21);
			this.txt_횟수.TabIndex = 32;
			this.combo2.FormattingEnabled = true;
			this.combo2.Items.AddRange(new object[]
			{
				"출력",
				"미출력",
				""
			});
			this.combo2.Location = new Point(3, 42);
			this.combo2.Name = "combo2";
			this.combo2.Size = new Size(69, 20);
			this.combo2.TabIndex = 31;
			this.combo2.Text = "선택";
			this.button3.Location = new Point(200, 16);
			this.button3.Name = "button3";
			this.button3.Size = new Size(68, 23);
			this.button3.TabIndex = 30;
			this.button3.Text = "삭제";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += this.button3_Click;
			this.button2.Location = new Point(200, 39);
			this.button2.Name = "button2";
			this.button2.Size = new Size(68, 23);
			this.button2.TabIndex = 29;
			this.button2.Text = "추가/수정";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += this.button2_Click;
			this.txt_용량.Location = new Point(78, 42);
			this.txt_용량.Name = "txt_용량";
			this.txt_용량.Size = new Size(47, 21);
			this.txt_용량.TabIndex = 28;
			this.grid2.AllowUserToAddRows = false;
			this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid2.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column6,
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn3,
				this.Column5,
				this.dataGridViewTextBoxColumn4
			});
			this.grid2.Location = new Point(6, 72);
			this.grid2.Name = "grid2";
			this.grid2.ReadOnly = true;
			this.grid2.RowTemplate.Height = 23;
			this.grid2.Size = new Size(262, 215);
			this.grid2.TabIndex = 21;
			this.grid2.CellClick += this.grid2_CellClick;
			this.grid2.CellContentClick += this.grid2_CellContentClick;
			this.Column6.HeaderText = "ID";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column6.Visible = false;
			this.dataGridViewTextBoxColumn1.HeaderText = "코드";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Visible = false;
			this.dataGridViewTextBoxColumn1.Width = 80;
			this.dataGridViewTextBoxColumn3.HeaderText = "용량";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 60;
			this.Column5.HeaderText = "횟수";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.Width = 70;
			this.dataGridViewTextBoxColumn4.HeaderText = "구분";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Width = 70;
			this.grp3.Controls.Add(this.radio2);
			this.grp3.Controls.Add(this.radio1);
			this.grp3.Location = new Point(154, 174);
			this.grp3.Name = "grp3";
			this.grp3.Size = new Size(140, 31);
			this.grp3.TabIndex = 33;
			this.grp3.TabStop = false;
			this.radio2.AutoSize = true;
			this.radio2.Location = new Point(71, 11);
			this.radio2.Name = "radio2";
			this.radio2.Size = new Size(59, 16);
			this.radio2.TabIndex = 34;
			this.radio2.Text = "약품별";
			this.radio2.UseVisualStyleBackColor = true;
			this.radio2.CheckedChanged += this.radio2_CheckedChanged;
			this.radio1.AutoSize = true;
			this.radio1.Checked = true;
			this.radio1.Location = new Point(6, 11);
			this.radio1.Name = "radio1";
			this.radio1.Size = new Size(59, 16);
			this.radio1.TabIndex = 33;
			this.radio1.TabStop = true;
			this.radio1.Text = "성분별";
			this.radio1.UseVisualStyleBackColor = true;
			this.radio1.CheckedChanged += this.radio1_CheckedChanged;
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.radio4);
			this.groupBox1.Controls.Add(this.radio3);
			this.groupBox1.Location = new Point(300, 170);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(265, 42);
			this.groupBox1.TabIndex = 35;
			this.groupBox1.TabStop = false;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(14, 21);
			this.label2.Name = "label2";
			this.label2.Size = new Size(61, 12);
			this.label2.TabIndex = 20;
			this.label2.Text = "횟수설정 :";
			this.radio4.AutoSize = true;
			this.radio4.Checked = true;
			this.radio4.Location = new Point(79, 19);
			this.radio4.Name = "radio4";
			this.radio4.Size = new Size(103, 16);
			this.radio4.TabIndex = 19;
			this.radio4.TabStop = true;
			this.radio4.Text = "아침,점심,저녁";
			this.radio4.UseVisualStyleBackColor = true;
			this.radio4.CheckedChanged += this.radio4_CheckedChanged;
			this.radio3.AutoSize = true;
			this.radio3.Location = new Point(188, 19);
			this.radio3.Name = "radio3";
			this.radio3.Size = new Size(63, 16);
			this.radio3.TabIndex = 18;
			this.radio3.Text = "1일 3회";
			this.radio3.UseVisualStyleBackColor = true;
			this.radio3.CheckedChanged += this.radio3_CheckedChanged;
			this.grid1.AllowUserToAddRows = false;
			this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid1.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.Column3,
				this.Column2,
				this.Column4,
				this.Column7
			});
			this.grid1.Location = new Point(5, 38);
			this.grid1.Name = "grid1";
			this.grid1.ReadOnly = true;
			this.grid1.RowTemplate.Height = 23;
			this.grid1.Size = new Size(560, 137);
			this.grid1.TabIndex = 39;
			this.grid1.CellClick += this.grid1_CellClick;
			this.grid1.CellContentClick += this.grid1_CellContentClick_1;
			this.Column1.HeaderText = "코드";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 80;
			this.Column3.HeaderText = "성분코드";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Width = 80;
			this.Column2.HeaderText = "약품명";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 220;
			this.Column4.HeaderText = "효능";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.Visible = false;
			this.Column7.HeaderText = "구분";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			this.용량.Location = new Point(117, 10);
			this.용량.Name = "용량";
			this.용량.Size = new Size(27, 21);
			this.용량.TabIndex = 40;
			this.용량.Text = "0";
			this.용량.Visible = false;
			this.횟수.Location = new Point(150, 11);
			this.횟수.Name = "횟수";
			this.횟수.Size = new Size(27, 21);
			this.횟수.TabIndex = 41;
			this.횟수.Text = "0";
			this.횟수.Visible = false;
			this.ck_use3.AutoSize = true;
			this.ck_use3.Enabled = false;
			this.ck_use3.Location = new Point(78, 182);
			this.ck_use3.Name = "ck_use3";
			this.ck_use3.Size = new Size(72, 16);
			this.ck_use3.TabIndex = 42;
			this.ck_use3.Text = "개별출력";
			this.ck_use3.UseVisualStyleBackColor = true;
			this.ck_use3.CheckedChanged += this.ck_use3_CheckedChanged;
			this.코드.Location = new Point(8, 10);
			this.코드.Name = "코드";
			this.코드.Size = new Size(103, 21);
			this.코드.TabIndex = 43;
			this.코드.Visible = false;
			this.btn_print.Location = new Point(725, 483);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new Size(86, 27);
			this.btn_print.TabIndex = 44;
			this.btn_print.Text = "출력";
			this.btn_print.UseVisualStyleBackColor = true;
			this.btn_print.Click += this.btn_print_Click;
			this.groupBox2.Controls.Add(this.ck_좌제);
			this.groupBox2.Controls.Add(this.ck_스프레이);
			this.groupBox2.Controls.Add(this.ck_점안액);
			this.groupBox2.Controls.Add(this.ck_안연고);
			this.groupBox2.Controls.Add(this.ck_패치);
			this.groupBox2.Controls.Add(this.ck_로션);
			this.groupBox2.Controls.Add(this.ck_용액);
			this.groupBox2.Controls.Add(this.ck2);
			this.groupBox2.Controls.Add(this.ck_크림);
			this.groupBox2.Controls.Add(this.ck_연고);
			this.groupBox2.Controls.Add(this.ck_시럽);
			this.groupBox2.Location = new Point(288, 218);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(275, 107);
			this.groupBox2.TabIndex = 48;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "강제출력설정 ";
			this.ck_좌제.AutoSize = true;
			this.ck_좌제.Location = new Point(187, 59);
			this.ck_좌제.Name = "ck_좌제";
			this.ck_좌제.Size = new Size(74, 16);
			this.ck_좌제.TabIndex = 58;
			this.ck_좌제.Text = "좌제(SP)";
			this.ck_좌제.UseVisualStyleBackColor = true;
			this.ck_좌제.CheckedChanged += this.ck_좌제_CheckedChanged;
			this.ck_스프레이.AutoSize = true;
			this.ck_스프레이.Location = new Point(182, 86);
			this.ck_스프레이.Name = "ck_스프레이";
			this.ck_스프레이.Size = new Size(93, 16);
			this.ck_스프레이.TabIndex = 57;
			this.ck_스프레이.Text = "스프레이(SI)";
			this.ck_스프레이.UseVisualStyleBackColor = true;
			this.ck_스프레이.CheckedChanged += this.ck_스프레이_CheckedChanged;
			this.ck_점안액.AutoSize = true;
			this.ck_점안액.Location = new Point(94, 86);
			this.ck_점안액.Name = "ck_점안액";
			this.ck_점안액.Size = new Size(87, 16);
			this.ck_점안액.TabIndex = 56;
			this.ck_점안액.Text = "점안액(OS)";
			this.ck_점안액.UseVisualStyleBackColor = true;
			this.ck_점안액.CheckedChanged += this.ck_점안액_CheckedChanged;
			this.ck_안연고.AutoSize = true;
			this.ck_안연고.Location = new Point(93, 40);
			this.ck_안연고.Name = "ck_안연고";
			this.ck_안연고.Size = new Size(88, 16);
			this.ck_안연고.TabIndex = 55;
			this.ck_안연고.Text = "안연고(OO)";
			this.ck_안연고.UseVisualStyleBackColor = true;
			this.ck_안연고.CheckedChanged += this.ck_안연고_CheckedChanged;
			this.ck_패치.AutoSize = true;
			this.ck_패치.Location = new Point(12, 40);
			this.ck_패치.Name = "ck_패치";
			this.ck_패치.Size = new Size(75, 16);
			this.ck_패치.TabIndex = 54;
			this.ck_패치.Text = "패치(PC)";
			this.ck_패치.UseVisualStyleBackColor = true;
			this.ck_패치.CheckedChanged += this.ck_패치_CheckedChanged;
			this.ck_로션.AutoSize = true;
			this.ck_로션.Location = new Point(12, 86);
			this.ck_로션.Name = "ck_로션";
			this.ck_로션.Size = new Size(73, 16);
			this.ck_로션.TabIndex = 53;
			this.ck_로션.Text = "로션(LT)";
			this.ck_로션.UseVisualStyleBackColor = true;
			this.ck_로션.CheckedChanged += this.ck_로션_CheckedChanged;
			this.ck_용액.AutoSize = true;
			this.ck_용액.Location = new Point(187, 37);
			this.ck_용액.Name = "ck_용액";
			this.ck_용액.Size = new Size(74, 16);
			this.ck_용액.TabIndex = 52;
			this.ck_용액.Text = "용액(LQ)";
			this.ck_용액.UseVisualStyleBackColor = true;
			this.ck_용액.CheckedChanged += this.ck_용액_CheckedChanged;
			this.ck2.AutoSize = true;
			this.ck2.Location = new Point(12, 19);
			this.ck2.Name = "ck2";
			this.ck2.Size = new Size(100, 16);
			this.ck2.TabIndex = 51;
			this.ck2.Text = "시럽외용 출력";
			this.ck2.UseVisualStyleBackColor = true;
			this.ck2.CheckedChanged += this.ck2_CheckedChanged;
			this.ck_크림.AutoSize = true;
			this.ck_크림.Location = new Point(93, 62);
			this.ck_크림.Name = "ck_크림";
			this.ck_크림.Size = new Size(78, 16);
			this.ck_크림.TabIndex = 50;
			this.ck_크림.Text = "크림(CM)";
			this.ck_크림.UseVisualStyleBackColor = true;
			this.ck_크림.CheckedChanged += this.ck_크림_CheckedChanged;
			this.ck_연고.AutoSize = true;
			this.ck_연고.Location = new Point(12, 64);
			this.ck_연고.Name = "ck_연고";
			this.ck_연고.Size = new Size(78, 16);
			this.ck_연고.TabIndex = 49;
			this.ck_연고.Text = "연고(OM)";
			this.ck_연고.UseVisualStyleBackColor = true;
			this.ck_연고.CheckedChanged += this.ck_연고_CheckedChanged;
			this.ck_시럽.AutoSize = true;
			this.ck_시럽.Location = new Point(115, 19);
			this.ck_시럽.Name = "ck_시럽";
			this.ck_시럽.Size = new Size(106, 16);
			this.ck_시럽.TabIndex = 48;
			this.ck_시럽.Text = "시럽류(SY,SS)";
			this.ck_시럽.UseVisualStyleBackColor = true;
			this.ck_시럽.CheckedChanged += this.ck_시럽_CheckedChanged;
			base.AutoScaleDimensions = new SizeF(7f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(818, 518);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.btn_print);
			base.Controls.Add(this.코드);
			base.Controls.Add(this.ck_use3);
			base.Controls.Add(this.횟수);
			base.Controls.Add(this.용량);
			base.Controls.Add(this.grid1);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.grp3);
			base.Controls.Add(this.grp2);
			base.Controls.Add(this.ck_use2);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.grp1);
			base.Controls.Add(this.combo1);
			base.Controls.Add(this.pic1);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.txt1);
			this.MaximizeBox = false;
			base.Name = "출력구분";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "라벨설정";
			base.Load += this.출력구분_Load;
			((ISupportInitialize)this.pic1).EndInit();
			this.grp1.ResumeLayout(false);
			this.grp1.PerformLayout();
			this.grp2.ResumeLayout(false);
			this.grp2.PerformLayout();
			((ISupportInitialize)this.grid2).EndInit();
			this.grp3.ResumeLayout(false);
			this.grp3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.grid1).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
