/*
 * Drives the 출력구분 form by reflection: Get reads its private controls, Call invokes its handlers,
 * and results are checked in setup.ini through Ini and in main.mdb through Sql. xUnit builds a new
 * instance for each test, so each test has its own form, and FormTest's constructor removes
 * setup.ini, printed.txt and main.mdb first. Most tests run Open, then Select to make a drug
 * current; later steps act on that drug.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GLabel.Tests
{
    public class LabelSettingsTests : FormTest, IDisposable
    {
        /// <summary>
        /// C# runs this initializer before FormTest's constructor, so the form is built before the
        /// files are removed; the restore test writes setup.ini only afterwards, before Open, and
        /// still expects the options, so they are picked up by the time the form is shown.
        /// </summary>
        private readonly 출력구분 form = new 출력구분();

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Show, unlike ShowDialog, returns at once, so the test keeps control while the form is
        /// up.
        /// </summary>
        private 출력구분 Open()
        {
            form.Show();
            return form;
        }

        /// <summary>
        /// The same grid1 object is returned each time, so a grid taken from an earlier search
        /// shows the rows of any later one.
        /// </summary>
        private DataGridView Search(string text)
        {
            Get<TextBox>(form, "txt1").Text = text;
            Call(form, "button1_Click", null, null);
            return Get<DataGridView>(form, "grid1");
        }

        /// <summary>
        /// The search text must put the wanted drug in the first row; CurrentCell and the event
        /// arguments both point at row 0.
        /// </summary>
        private void Select(string text)
        {
            DataGridView grid = Search(text);
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Call(form, "grid1_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
        }

        private void Click(string button)
        {
            Call(form, button, null, EventArgs.Empty);
        }

        /// <summary>
        /// Each tbl_print row becomes "yongryang/hoi/gubun"; "0/0/1" is the all rule, and the order
        /// by keeps the expected arrays stable.
        /// </summary>
        private string[] Rules(string code)
        {
            return Sql("select * from tbl_print where code = @p0 order by yongryang, hoi", code).Cast<System.Data.DataRow>()
                .Select(r => r["yongryang"] + "/" + r["hoi"] + "/" + r["gubun"]).ToArray();
        }

        /// <summary>
        /// Distinct lists each dose/times/gubun combination of grid2 once.
        /// </summary>
        private string[] Shown()
        {
            return Get<DataGridView>(form, "grid2").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[2].Value + "/" + r.Cells[3].Value + "/" + r.Cells[4].Value).Distinct().ToArray();
        }

        [Fact]
        public void Open_lists_templates_and_restores_the_options()
        {
            IniFile ini = new IniFile("setup.ini");
            ini.Write("강제출력", "1", "시럽설정");
            ini.Write("횟수구분", "1", "시럽설정");
            ini.Write("시럽출력", "1", "시럽설정");
            ini.Write("스프레이출력", "1", "시럽설정");

            Open();

            Assert.Contains("basic.lbx", Get<ComboBox>(form, "combo1").Items.Cast<string>());
            Assert.True(Get<CheckBox>(form, "ck2").Checked);
            Assert.True(Get<RadioButton>(form, "radio3").Checked);
            // Restoring radio3 must leave 횟수구분 at 1 rather than write it back as 0.
            Assert.Equal("1", Ini("횟수구분", "시럽설정"));
            Assert.True(Get<CheckBox>(form, "ck_시럽").Checked);
            Assert.True(Get<CheckBox>(form, "ck_스프레이").Checked);
            // 패치출력 was never written, so its box stays unchecked.
            Assert.False(Get<CheckBox>(form, "ck_패치").Checked);
        }

        [Fact]
        public void Search_lists_drugs_then_aliases_and_ignores_blank_text()
        {
            Sql("INSERT INTO tbl_합산별명 (합산드럭코드,별명) VALUES (@p0, @p1)", "H001", "감기시럽세트");
            Open();

            DataGridView grid = Search("시럽");
            // Blank text must leave the earlier rows, which the next line reads through the grid
            // from the first search.
            Search("  ");

            string[] rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
            // Matching drugs come first, then aliases, whose row has the alias code, blank
            // ingredient code and category, and 합산 in the last cell.
            Assert.Equal(new[]
            {
                "641600190|101301ASY|덱스트로메토르판시럽(20ml)|진해거담제|단일",
                "643100260|227801ASS|세파클러건조시럽|항생제|단일",
                "H001||감기시럽세트||합산"
            }, rows);
        }

        [Fact]
        public void Selecting_a_drug_shows_its_rules_and_texts()
        {
            // @p1 serves as both 0 and gubun 1, giving the rows (0,0,1) and (5,3,0).
            Sql("INSERT INTO tbl_print (code,yongryang,hoi,gubun) VALUES (@p0, @p1, @p1, @p2), (@p0, @p3, @p4, @p1)", "641600190", "0", "1", "5", "3");
            Store("641600190", "0", "0", "진해");
            Open();
            // A click on the header row, index -1, is expected to do nothing.
            Call(form, "grid1_CellClick", Get<DataGridView>(form, "grid1"), new DataGridViewCellEventArgs(0, -1));

            Select("덱스트로");

            // The 0/0 rule is shown as 전체출력 and gubun 1 as 출력, gubun 0 as 미출력.
            Assert.Equal(new[] { "전체출력/전체출력/출력", "5/3/미출력" }, Shown());
            Assert.True(Get<CheckBox>(form, "ck_use2").Checked);
            Assert.True(Get<CheckBox>(form, "ck_use3").Checked);
            // The rules are under the drug's first-column code, the 약품별 case of the last test, so
            // radio2 is expected.
            Assert.True(Get<RadioButton>(form, "radio2").Checked);
            Assert.Equal("진해", Get<TextBox>(form, "txt_효능").Text);
        }

        [Fact]
        public void Label_print_on_adds_the_all_rule_and_off_deletes_everything_of_the_code()
        {
            Store("227801ASS", "0", "0", "항생");
            Store("227801ASS", "5", "3", "항생5");
            Open();
            Select("세파클러");
            CheckBox labelPrint = Get<CheckBox>(form, "ck_use2");

            labelPrint.Checked = true;
            // Checking the box adds only the all rule and loads the 0/0 text, not the 5/3 one.
            Assert.Equal(new[] { "0/0/1" }, Rules("227801ASS"));
            Assert.Equal("항생", Get<TextBox>(form, "txt_효능").Text);

            labelPrint.Checked = false;
            Assert.Empty(Rules("227801ASS"));
            // Unchecking removes every rule and every stored text of the code, the 5/3 texts too.
            Assert.Empty(Sql("select * from tbl_bokyak where code = @p0", "227801ASS"));
        }

        [Fact]
        public void Single_print_off_deletes_only_the_per_dose_rules()
        {
            Store("227801ASS", "0", "0", "전체");
            Store("227801ASS", "0", "3", "세번");
            Open();
            Select("세파클러");
            Get<CheckBox>(form, "ck_use2").Checked = true;
            CheckBox single = Get<CheckBox>(form, "ck_use3");

            single.Checked = true;
            Assert.True(Get<GroupBox>(form, "grp2").Enabled);
            Get<TextBox>(form, "txt_용량").Text = "5";
            Get<TextBox>(form, "txt_횟수").Text = "3";
            Click("button2_Click");
            Get<TextBox>(form, "txt_용량").Text = "";
            // An empty dose is stored as 0, giving the rule 0/3.
            Click("button2_Click");
            Assert.Equal(new[] { "0/0/1", "0/3/1", "5/3/1" }, Rules("227801ASS"));

            single.Checked = false;
            Assert.Equal(new[] { "0/0/1" }, Rules("227801ASS"));
            // Only the per-dose rules and their texts go: 세번 is deleted and 전체 stays.
            Assert.Equal("전체", Assert.Single(Sql("select contents from tbl_bokyak where code = @p0", "227801ASS").Cast<System.Data.DataRow>())[0]);
            Assert.False(Get<GroupBox>(form, "grp2").Enabled);
        }

        [Fact]
        public void Rules_are_added_replaced_loaded_and_deleted()
        {
            Store("227801ASS", "5", "3", "오일");
            Open();
            Select("세파클러");
            Get<CheckBox>(form, "ck_use2").Checked = true;
            Get<CheckBox>(form, "ck_use3").Checked = true;
            Get<TextBox>(form, "txt_용량").Text = "5";
            Get<TextBox>(form, "txt_횟수").Text = "3";
            Get<ComboBox>(form, "combo2").SelectedIndex = 1;
            Click("button2_Click");
            // combo2 index 1 stores gubun 0; index 0, below, stores gubun 1.
            Assert.Equal(new[] { "0/0/1", "5/3/0" }, Rules("227801ASS"));
            Get<ComboBox>(form, "combo2").SelectedIndex = 0;
            Click("button2_Click");
            // Adding the same dose and times again replaces the rule instead of adding a second
            // one.
            Assert.Equal(new[] { "0/0/1", "5/3/1" }, Rules("227801ASS"));

            DataGridView rules = Get<DataGridView>(form, "grid2");
            int row = rules.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == "5").Index;
            rules.CurrentCell = rules.Rows[row].Cells[2];
            Call(form, "grid2_CellClick", rules, new DataGridViewCellEventArgs(2, row));
            // A loaded rule fills the boxes 용량 and 횟수, not txt_용량 and txt_횟수.
            Assert.Equal("5", Get<TextBox>(form, "용량").Text);
            Assert.Equal("3", Get<TextBox>(form, "횟수").Text);
            Assert.Equal("오일", Get<TextBox>(form, "txt_효능").Text);
            Assert.Equal(0, Get<ComboBox>(form, "combo2").SelectedIndex);

            Click("button3_Click");
            Assert.Equal(new[] { "0/0/1" }, Rules("227801ASS"));
            // Deleting the loaded 5/3 rule also removes its texts; the all rule stays.
            Assert.Empty(Sql("select * from tbl_bokyak where code = @p0", "227801ASS"));
        }

        [Fact]
        public void Save_replaces_the_eight_texts_of_the_loaded_rule()
        {
            Open();
            Select("세파클러");
            Get<CheckBox>(form, "ck_use2").Checked = true;
            // The boxes in this order are stored as gubun 0 to 7.
            string[] boxes = { "txt_효능", "txt_용량1", "txt_단위", "txt_용법", "txt_보관", "txt_주의", "txt_계수", "txt_기한" };
            string[] texts = { "항생", "5", "ml", "식후", "냉장", "약국", "0.5", "10" };
            Get<TextBox>(form, "txt_효능").Text = "먼저";
            Click("btn_save_Click");
            for (int i = 0; i < boxes.Length; i++)
            {
                Get<TextBox>(form, boxes[i]).Text = texts[i];
            }

            // The second save must replace the first, so 먼저 is no longer stored.
            Click("btn_save_Click");

            string[] stored = Sql("select * from tbl_bokyak where code = @p0 and yongryang = @p1 and hoisu = @p1 order by gubun", "227801ASS", "0")
                .Cast<System.Data.DataRow>().Select(r => r["gubun"] + ":" + r["contents"]).ToArray();
            Assert.Equal(Enumerable.Range(0, 8).Select(i => i + ":" + texts[i]).ToArray(), stored);
        }

        [Fact]
        public void Choosing_a_template_previews_the_label()
        {
            // The bitmap is deleted first so the check below reads the one written by choosing the
            // template.
            string bitmap = Application.StartupPath + "/template/basictemp.bmp";
            File.Delete(bitmap);
            Open();
            ComboBox templates = Get<ComboBox>(form, "combo1");

            templates.SelectedIndex = templates.Items.IndexOf("basic.lbx");
            Get<RadioButton>(form, "radio3").Checked = true;

            // The file is read through a MemoryStream so the Bitmap does not hold it open.
            Assert.Equal(new System.Drawing.Bitmap(new MemoryStream(File.ReadAllBytes(bitmap))).Size, Get<PictureBox>(form, "pic1").Image.Size);
        }

        [Fact]
        public void Print_sends_the_sample_label_of_the_only_drug_found()
        {
            // The seventh text, gubun 6, is the one 계수 saves, and 1.2.3 is not a number; the label
            // is still expected.
            Store("125201ATB", "0", "0", "속쓰림", "", "", "", "", "", "1.2.3");
            Open();
            Select("알마게이트");

            Click("btn_print_Click");

            string printed = File.ReadAllText("printed.txt");
            Assert.Contains("objName: 홍길동", printed);
            Assert.Contains("objhyoneng: 속쓰림/ 알마게이트정", printed);
            // The expected 9 matches 3 days × 3 times × dose 1.
            Assert.Contains("objtotal: 총9정/3일분", printed);
            Assert.Contains("ObjCompnay: 예시약국", printed);
        }

        [Fact]
        public void Options_store_one_or_zero_and_the_boxes_filter_keys()
        {
            Open();
            Get<RadioButton>(form, "radio3").Checked = true;
            Assert.Equal("1", Ini("횟수구분", "시럽설정"));
            Get<RadioButton>(form, "radio4").Checked = true;
            Assert.Equal("0", Ini("횟수구분", "시럽설정"));
            string[,] boxes =
            {
                { "ck2", "강제출력" }, { "ck_시럽", "시럽출력" }, { "ck_패치", "패치출력" }, { "ck_안연고", "안연고출력" },
                { "ck_용액", "용액출력" }, { "ck_연고", "연고출력" }, { "ck_크림", "크림출력" }, { "ck_좌제", "좌제출력" },
                { "ck_로션", "로션출력" }, { "ck_점안액", "점안액출력" }, { "ck_스프레이", "스프레이출력" }
            };
            for (int i = 0; i < boxes.GetLength(0); i++)
            {
                Get<CheckBox>(form, boxes[i, 0]).Checked = true;
                Assert.Equal("1", Ini(boxes[i, 1], "시럽설정"));
                Get<CheckBox>(form, boxes[i, 0]).Checked = false;
                Assert.Equal("0", Ini(boxes[i, 1], "시럽설정"));
            }

            // Handled true drops the key: 계수 takes '.' and refuses letters, and 기한 takes digits
            // and refuses '.'.
            Assert.False(Press("txt_계수_KeyPress", '.'));
            Assert.True(Press("txt_계수_KeyPress", 'a'));
            Assert.False(Press("txt_기한_KeyPress", '7'));
            Assert.True(Press("txt_기한_KeyPress", '.'));
        }

        [Fact]
        public void Rules_are_kept_under_the_drug_code_in_약품별()
        {
            Open();
            Select("세파클러");
            Get<RadioButton>(form, "radio2").Checked = true;

            Get<CheckBox>(form, "ck_use2").Checked = true;

            // With radio2 the rule goes under the first-column code, 643100260, not the ingredient
            // code 227801ASS that the other tests use.
            Assert.Equal(new[] { "0/0/1" }, Rules("643100260"));
            Assert.Empty(Rules("227801ASS"));
        }

        private bool Press(string handler, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Call(form, handler, null, e);
            return e.Handled;
        }
    }
}
