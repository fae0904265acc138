/*
 * Clicks main's print button and calls total's lookups directly, reading labels from printed.txt,
 * where the bpac stub writes the printer name and one "object: text" line per template object.
 * CollectionPerAssembly runs all test classes one at a time, since they share the current folder,
 * setup.ini, printed.txt and main.mdb, which FormTest removes before each test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace GLabel.Tests
{
    public class MainTests : FormTest
    {
        /// <summary>
        /// printed.txt is appended to, so a second Print in one test returns both labels; such
        /// tests check with Contains.
        /// </summary>
        private static string Print(string name, string code, string days, string times, string dose)
        {
            main form = new main();
            Get<TextBox>(form, "txt_환자명").Text = name;
            Get<TextBox>(form, "txt_약품코드").Text = code;
            Get<TextBox>(form, "txt_일수").Text = days;
            Get<TextBox>(form, "txt_횟수").Text = times;
            Get<TextBox>(form, "txt_용량").Text = dose;
            Call(form, "btn_출력_Click", null, EventArgs.Empty);
            return File.ReadAllText("printed.txt");
        }

        [Fact]
        public void Print_sends_one_label_to_the_syrup_printer()
        {
            IniFile ini = new IniFile("setup.ini");
            ini.Write("시럽라벨", "라벨프린터", "프린터설정");
            ini.Write("약국명", "행복약국", "기본설정");

            string printed = Print("김환자", "641600190", "3", "3", "5");

            // 45 equals 3 days × 3 times × dose 5, and with no stored 기한 the expiry is 30 days
            // ahead.
            Assert.Equal(string.Join(Environment.NewLine, new[]
            {
                "라벨프린터",
                "objName: 김환자",
                "objhyoneng: 진해거담제/ 덱스트로메토르판",
                "objtotal: 총45ml/3일분",
                "objyong: 5ml",
                "objhoi: 아침,점심,저녁",
                "objbogwan: 실온보관",
                "objexp: 사용기한:" + DateTime.Now.AddDays(30).ToShortDateString(),
                "ObjCompnay: 행복약국",
                ""
            }), printed);
        }

        [Fact]
        public void Stored_texts_replace_the_defaults()
        {
            // The texts become gubun 0 to 7, the order 계수 and 기한 come seventh and eighth in.
            Store("645700370", "0", "0", "위장약", "2", "포", "식후", "냉장보관", "주의약국", "0.5", "10");

            string printed = Print("김환자", "645700370", "2", "3", "1");

            Assert.Contains("objhyoneng: 위장약/ 알마게이트정", printed);
            // 6 equals 2 days × 3 times × the entered dose 1, and (3) equals 6 × the stored 0.5,
            // while objyong shows the stored 2포.
            Assert.Contains("objtotal: 총6포/2일분(3)", printed);
            Assert.Contains("objyong: 2포", printed);
            Assert.Contains("objhoi: 식후", printed);
            Assert.Contains("objbogwan: 냉장보관", printed);
            Assert.Contains("objexp: 사용기한:" + DateTime.Now.AddDays(10).ToShortDateString(), printed);
            Assert.Contains("ObjCompnay: 주의약국", printed);
        }

        [Fact]
        public void An_unknown_drug_or_an_unreadable_환산계수_still_prints()
        {
            Store("101301ASY", "0", "0", "", "", "", "", "", "", "1.2.3");

            // 641600190's ingredient code is 101301ASY, whose 계수 1.2.3 can't be read, so the line
            // ends after 일분 with no bracketed amount.
            Assert.Contains("objtotal: 총9ml/3일분" + Environment.NewLine, Print("김환자", "641600190", "3", "3", "1"));
            Assert.Contains("objhyoneng: / " + Environment.NewLine, Print("김환자", "000000000", "3", "3", "1"));
        }

        [Fact]
        public void Stored_texts_are_looked_up_by_code_then_ingredient_then_dose_and_times()
        {
            total total = new total();
            Store("101301ASY", "0", "0", "전체");
            Store("101301ASY", "0", "3", "횟수만");
            Store("101301ASY", "5", "0", "용량만");
            Store("101301ASY", "5", "3", "둘다");

            // The array is code, times, dose: both dose and times are matched first, then dose
            // alone, then times alone, then 0/0.
            Assert.Equal("둘다", total.내역조회(new[] { "641600190", "3", "5" }, "101301ASY")[0]);
            Assert.Equal("용량만", total.내역조회(new[] { "641600190", "2", "5" }, "101301ASY")[0]);
            Assert.Equal("횟수만", total.내역조회(new[] { "641600190", "3", "4" }, "101301ASY")[0]);
            Assert.Equal("전체", total.내역조회(new[] { "641600190", "2", "4" }, "101301ASY")[0]);

            Store("641600190", "0", "0", "약품코드");
            // Texts under the drug code win over any under the ingredient code; only gubun 0 was
            // stored, so [1] is null.
            Assert.Equal("약품코드", total.내역조회(new[] { "641600190", "3", "5" }, "101301ASY")[0]);
            Assert.Null(total.내역조회(new[] { "641600190", "3", "5" }, "101301ASY")[1]);
        }

        [Fact]
        public void Times_wording_follows_the_count_and_횟수구분()
        {
            total total = new total();
            Assert.Equal("하루 한번", total.횟수별용법조회("1"));
            Assert.Equal("아침,저녁", total.횟수별용법조회("2"));
            Assert.Equal("아침,점심,저녁,자기전", total.횟수별용법조회("4"));
            Assert.Equal("1일 5회", total.횟수별용법조회("5"));

            new IniFile("setup.ini").Write("횟수구분", "1", "시럽설정");
            // total was made before 횟수구분 was written and still follows it, so the setting is read
            // at call time.
            Assert.Equal("1일 3회", total.횟수별용법조회("3"));
        }

        [Fact]
        public void Unit_comes_from_the_last_two_letters_of_the_ingredient_code()
        {
            total total = new total();
            Assert.Equal("정", total.기본단위조회("125201AVB"));
            Assert.Equal("ml", total.기본단위조회("110701Acc"));
            Assert.Equal("g", total.기본단위조회("160401ACM"));
            // The match is case-sensitive: cc gives ml but CC gives 개.
            Assert.Equal("개", total.기본단위조회("110701ACC"));
            Assert.Equal("ml", total.기본단위조회(""));
        }

        [Fact]
        public void Label_settings_and_settings_open_from_main()
        {
            main form = new main();
            // OpenedBy closes each dialog from the Idle handler, so ShowDialog returns.
            Assert.Equal(typeof(출력구분), OpenedBy(() => Call(form, "btn_라벨설정_Click", null, EventArgs.Empty)));
            Assert.Equal(typeof(setup), OpenedBy(() => Call(form, "btn_설정_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void Calculateage_gives_the_age_in_whole_years()
        {
            string birth = DateTime.Now.AddYears(-7).AddDays(-10).ToString("yyyyMMdd");
            // Ten days past the seventh birthday keeps the result from resting on the day; the age
            // is expected as two digits.
            Assert.Equal("07", new total().calculateage(birth));
        }
    }
}
