/*
 * Lookup helpers for label printing. They compute an age from a yyyyMMdd birth date, read per-drug
 * label text from tbl_bokyak in main.mdb and basic drug data from tbl_drug in drug.mdb, turn a
 * daily count into text, and map the last two characters of an ingredient code to a unit. Queries
 * are built by concatenation, with Quote doubling single quotes in each inserted value, and run
 * through dbcon.GetData. print calls 기본약품정보조회 first, then passes its Sung_Code slot to 내역조회 and
 * 기본단위조회. No instance state is kept; each call opens its own dbcon or IniFile.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace GLabel
{
    class total
    {
        private static string Quote(string value)
        {
            // Doubles each single quote so a value stays inside its SQL string literal, turning
            // a'b into a''b; null stays null, and concatenation then inserts nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Expects the birth date as yyyyMMdd, at least eight characters, and returns the age in whole
        /// years, two digits at least.
        /// </summary>
        public string calculateage(string birth1)
        {
            //===========나이계산하기================
            string year2;
            // Rebuilds the date as yyyy-MM-dd for Convert.ToDateTime; characters past the eighth
            // are ignored, and a shorter string makes Substring throw.
            year2 = birth1.Substring(0, 4) + "-" + birth1.Substring(4, 2) + "-" + birth1.Substring(6, 2);
            birth1 = year2;
            DateTime myBirth = new DateTime();
            DateTime myNow = new DateTime();
            myNow = DateTime.Now;
            myBirth = Convert.ToDateTime(birth1.ToString());
            int myAge = myNow.Year - myBirth.Year;
            // Takes off a year when this year's birthday has not come yet: someone born in
            // September and checked in March six calendar years later gets 6, which becomes 5 and
            // is returned as "05".
            if (myNow < myBirth.AddYears(myAge))
            {
                myAge--;
            }
            string age = myAge.ToString("00");
            return age;
            //===========여기까지==================

        }
        /*
         * 일반약 내역입력 테이블
         최종내역설정: 기본약정보에 없는 약에 대한 내역설정 
         */
        public string[] 내역조회(string[] 내역,string 성분코드)
        {
            string strSQL = null;
            string 약품코드 = null;
            string 용량 = "0";
            string 횟수 = "0";
            dbcon dbcon = new dbcon();
            // Slot 0 is the drug code, slot 1 the count and slot 2 the dose; print builds its
            // array in this order.
            약품코드 = 내역[0];
            용량 = 내역[2];
            횟수 = 내역[1];

            strSQL = "select * from tbl_bokyak where code = '"+Quote(약품코드)+"'";
            DataRowCollection rowsInfo = dbcon.GetData(strSQL, "main.mdb");
            if (rowsInfo.Count < 1) // 약 코드가 없는경우
            {
                // With no row at all for the drug code, every later query uses the ingredient code
                // in its place.
                약품코드 = 성분코드;
            }
            // Four queries run from most to least specific and stop at the first one with rows:
            // code, dose and count; then count "0"; then dose "0"; then both "0". For dose 5 and
            // count 3 where only a count-0 row set exists, the second query supplies the result.
            strSQL = "select * from tbl_bokyak where code = '" + Quote(약품코드) + "' and yongryang ='"+Quote(용량)+"' and hoisu = '" + Quote(횟수) + "'";
            DataRowCollection rowsInfo_temp = dbcon.GetData(strSQL, "main.mdb");
            // Eight slots, filled from each row's contents column in the order the rows come back,
            // which print reads as fixed fields.
            string[] 내용로값 = new string[8];
            if (rowsInfo_temp.Count > 0)
            {
                int seqz = -1;
                foreach (DataRow temp in rowsInfo_temp)
                {
                    seqz++;
                    내용로값[seqz] = temp["contents"].ToString();
                }
                return 내용로값;
            } 
            else
            {
                strSQL = "select * from tbl_bokyak where code = '" + Quote(약품코드) + "' and yongryang ='" + Quote(용량) + "' and hoisu = '0'";
                DataRowCollection rowsInfo_temp1 = dbcon.GetData(strSQL, "main.mdb");
                if (rowsInfo_temp1.Count > 0)
                {
                    int seqz = -1;
                    foreach (DataRow temp in rowsInfo_temp1)
                    {
                        seqz++;
                        내용로값[seqz] = temp["contents"].ToString();
                    }
                    return 내용로값;
                }
                else
                {
                    strSQL = "select * from tbl_bokyak where code = '" + Quote(약품코드) + "' and yongryang ='0' and hoisu = '" + Quote(횟수) + "'";
                    DataRowCollection rowsInfo_temp2 = dbcon.GetData(strSQL, "main.mdb");
                    if (rowsInfo_temp2.Count > 0)
                    {
                        int seqz = -1;
                        foreach (DataRow temp in rowsInfo_temp2)
                        {
                            seqz++;
                            내용로값[seqz] = temp["contents"].ToString();
                        }
                        return 내용로값;
                    }
                    else
                    {
                        
                        strSQL = "select * from tbl_bokyak where code = '" + Quote(약품코드) + "' and yongryang ='0' and hoisu = '0'";
                        DataRowCollection rowsInfo_temp3 = dbcon.GetData(strSQL, "main.mdb");
                        if (rowsInfo_temp3.Count > 0)
                        {
                            int seqz = -1;
                            foreach (DataRow temp in rowsInfo_temp3)
                            {
                                seqz++;
                                내용로값[seqz] = temp["contents"].ToString();
                            }
                            return 내용로값;
                        }
                        else
                        {
                            // With no match at any level, all eight slots stay null, so print
                            // keeps every default.
                            return 내용로값;
                        }

                    }
                    
                }

            }
            
        }
        /*
         기본약품테이블조회
         */
        public string[] 기본약품정보조회(string drugcode)
        {
            dbcon dbcon = new dbcon();
            
            string strSQL = "select * from tbl_drug where drugcode = '" + Quote(drugcode) + "'";
            DataRowCollection rowsInfo = dbcon.GetData(strSQL, "drug.mdb");
            // Five slots, of which only 0 to 3 are filled; with no row they all stay null, and
            // with several rows the last row wins.
            string[] 기본약품 = new string[5];
            foreach (DataRow temp in rowsInfo)
            {
                기본약품[0] = temp["DrugCode"].ToString();
                기본약품[1] = temp["ETCName"].ToString();
                기본약품[2] = temp["Sung_Code"].ToString();
                기본약품[3] = temp["PRINT_TYPE"].ToString();
            }
            return 기본약품;
        }
        /*
         횟수별 용법 내용 가져오기
        */
        public string 횟수별용법조회(string 횟수)
        {
            IniFile myIni = new IniFile("setup.ini"); //setup.ini
            string 횟수별용법 = null;
            // A 횟수구분 value of "1" under 시럽설정 overrides the switch result with the plain count
            // form.
            string 용법 = myIni.Read("횟수구분", "시럽설정");
            // Counts 1 to 4 get named times of day, and anything else, such as "6", becomes 1일 6회;
            // with the INI flag set, "3" also becomes 1일 3회 instead of 아침,점심,저녁.
            switch (횟수)
            {
                case "1":
                    횟수별용법 = "하루 한번";
                    break;
                case "2":
                    횟수별용법 = "아침,저녁";
                    break;
                case "3":
                    횟수별용법 = "아침,점심,저녁";
                    break;
                case "4":
                    횟수별용법 = "아침,점심,저녁,자기전";
                    break;
                default:
                    횟수별용법 = "1일 " + 횟수 + "회";
                    break;
            }
            if (용법 == "1")
            {
                횟수별용법 = "1일 " + 횟수 + "회";
            }
            return 횟수별용법;
              
        }
        /*
        단위구분*/
        public string 기본단위조회(string 성분코드)
        {
            if (성분코드 == null || 성분코드=="")
            {
                // A null or empty code gives ml, which is what print receives when the drug has no
                // tbl_drug row.
                return "ml";
            }
            // Matches the last two characters case-sensitively: a code ending in SY gives ml, TB
            // gives 정, and an unlisted pair such as sy gives 개. A code of one character makes
            // Substring throw.
            string 단위코드 = 성분코드.Substring(성분코드.Length - 2, 2);
            string 단위 = null;
            switch (단위코드)
            {
                case "TB":
                    단위 = "정";
                    break;
                case "VB":
                    단위 = "정";
                    break;
                case "SY":
                    단위 = "ml";
                    break;
                case "cc":
                    단위 = "ml";
                    break;
                case "SS":
                    단위 = "ml";
                    break;
                case "OO":
                    단위 = "g";
                    break;
                case "LQ":
                    단위 = "ml";
                    break;
                case "OM":
                    단위 = "g";
                    break;
                case "CM":
                    단위 = "g";
                    break;
                case "LT":
                    단위 = "ml";
                    break;
                case "OS":
                    단위 = "ml";
                    break;
                default:
                    단위 = "개";
                    break;
            }
            return 단위;
        }

    }
}
