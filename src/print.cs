/*
 * Prints one label for a prescription line through a bpac label template. It first picks the
 * template file and the printer, falling back to basic.lbx and to the 시럽라벨 printer in setup.ini,
 * then looks up drug data with the total class. Non-empty values from the drug table and from the
 * 내역조회 result overwrite built-in defaults, and the drug name is trimmed of form words. The results
 * go into named template objects. Printing calls StartPrint, PrintOut, EndPrint and Close in that
 * order, and nothing happens when the template fails to open.
 */
using System;
using System.Windows.Forms;
using bpac;

namespace GLabel
{
    class print
    {
        /// <summary>
        /// Template folder next to the executable; each call appends the file name to a local copy,
        /// so the field keeps the bare folder.
        /// </summary>
        string txtfolder = Application.StartupPath+"\\template\\basic";
        public void printlabel(string[]환자정보, string[] 내역, string filename,string printername)
        {
            // Reorders the line for 내역조회, which reads slot 0 as drug code, slot 1 as 횟수 and slot 2
            // as 용량, so 내역[4] serves as the count and 내역[5] as the dose.
            string[] 내역1 = { 내역[2], 내역[4], 내역[5] };
            IniFile myIni = new IniFile("setup.ini"); //setup.ini
            string default_printer = myIni.Read("시럽라벨", "프린터설정");
            
            string txtfolder = this.txtfolder;
            if (filename == "" || filename == null)
            {
                filename = "basic.lbx";
            }
            if (printername == "" || printername == null)
            {
                printername = default_printer;
            }
            txtfolder = txtfolder + "\\" + filename;
            DocumentClass doc = new DocumentClass();
            total total = new total();
            
            // Slot 2 of druginfo (Sung_Code) is both the fallback code for 내역조회 and, below, the
            // input to the unit lookup.
            string[] druginfo = total.기본약품정보조회(내역[2]);
            string[] nae = total.내역조회(내역1, druginfo[2]);
          
            // If the template does not open, nothing is printed and nothing is reported to the
            // caller.
            if (doc.Open(txtfolder))
            {
                doc.SetPrinter(printername, true);
                doc.MarginBottom = 100;
                doc.MarginTop = 100;
                string yak = druginfo[1];
                if (yak!=null)
                {
                    // Keeps only the text before the first '(', so "ABC시럽(X)" becomes "ABC시럽".
                    string[] yak_temp = yak.Split('(');
                    yak = yak_temp[0];
                }
                string hoiyong = total.횟수별용법조회(내역[4]);
                string danwi = total.기본단위조회(druginfo[2]);
                String yak_watt = 내역[5];
                string only_watt = "";
                string hyp_bogyu = "";
               
                
                string days = "30";
                string db_galank="";
                
                string bogwan = "실온보관";
                string company ="";
                company = myIni.Read("약국명", "기본설정");
                // With 내역[3]=3, 내역[4]=3 and 내역[5]=5 this gives "45"; a non-numeric entry makes
                // Convert throw before anything is printed.
                string total_watt=(System.Convert.ToDouble(내역[3])*System.Convert.ToDouble(내역[4])*System.Convert.ToDouble(내역[5])).ToString();//용량 1일 봉투수
                string hyoneng = druginfo[3];
                string ilsu = 내역[3];
                string yak_danwi = "";
                string danwi_task = "일분";
                //DB에서 가져온 정보 if 비었을경우 기본값 처리
                if (nae[0] != null && nae[0] != "")
                {
                    // Each of the eight slots replaces its default only when non-empty, and slot
                    // meaning follows the order in which 내역조회 got its rows.
                    hyoneng = nae[0];   
                }
                if (nae[1] != null && nae[1] != "")
                {
                    // A dose text from the table also sets yak_danwi, which later makes objyong
                    // take its unit from slot 2.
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
          
                // 건조시럽 is removed before 시럽 so no stray 건조 is left behind; the ?? turns a null
                // name into an empty one.
                yak = (yak ?? "").Replace("건조시럽", "");
                yak = yak.Replace("시럽", "");
                yak = yak.Replace("현탁액", "");
                yak = yak.Replace("밀리그람", "");
                yak = yak.Replace("밀리그램", "");
                yak = yak.Replace("캡슐", "");
                
                doc.GetObject("objName").Text = 환자정보[0];
                doc.GetObject("objhyoneng").Text = hyoneng + "/ " + yak;
                // The bracketed extra appears only when slot 6 parses as a number, for example
                // total 45 times 0.2 gives "(9)".
                if (double.TryParse(only_watt, out _))
                {
                    hyp_bogyu = "(" + (System.Convert.ToDouble(total_watt) * System.Convert.ToDouble(only_watt)) + ")";
                }
           
                // With 3 days, unit ml and that extra, this reads 총45ml/3일분(9).
                doc.GetObject("objtotal").Text = "총"+total_watt+danwi+"/"+ilsu+danwi_task+hyp_bogyu;
                // Once the table supplied a dose text, objyong takes slot 2 as its unit even when
                // that slot is empty, so the text prints alone; objtotal above has already used
                // the computed unit.
                if (yak_danwi != "")
                {
                    danwi = nae[2];
                }

                doc.GetObject("objyong").Text = yak_watt + danwi;
                doc.GetObject("objhoi").Text = hoiyong;
                doc.GetObject("objbogwan").Text = bogwan;

                // A company text from the table replaces the 약국명 value from setup.ini.
                if (db_galank != "")
                {
                    company = db_galank;
                }

                // The expiry is today plus days (30 unless slot 7 gave a value), formatted as the
                // current culture's short date; a non-numeric days value throws.
                doc.GetObject("objexp").Text = "사용기한:" + DateTime.Now.AddDays(System.Convert.ToDouble(days)).ToShortDateString();
                doc.GetObject("ObjCompnay").Text = company;

                // One copy is printed with auto cut between StartPrint and EndPrint, and Close
                // ends use of the opened template.
                doc.StartPrint("", PrintOptionConstants.bpoDefault);
                doc.PrintOut(1, PrintOptionConstants.bpoAutoCut);
                doc.EndPrint();
                doc.Close();
            }
        }
    }
}
