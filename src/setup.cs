/*
 * A settings form that mirrors setup.ini. On load it copies the auto-print flags, pharmacy name,
 * phone, data folder, four printer names and the ocs choice into its controls, then lists the
 * installed printers in all four printer boxes. Each checkbox, radio button and printer-box
 * selection writes its own key back to setup.ini as soon as it changes. The name and phone are
 * saved only by their buttons. Every handler opens its own IniFile, so no value is held on the
 * form between events, and the folder button also copies the path into a second INI file when ocs
 * is "0".
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GLabel
{
    public partial class setup : Form
    {
        public setup()
        {
            InitializeComponent();
        }

        private void setup_Load(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");

            // Only "1" checks a box, and any other or missing value leaves it unchecked; checking
            // it here raises CheckedChanged, which writes the same "1" back.
            if (myIni.Read("시럽라벨자동출력", "기본설정") == "1") { checkBox1.Checked = true; }
            if (myIni.Read("시럽봉투자동출력", "기본설정") == "1") { checkBox2.Checked = true; }
            if (myIni.Read("봉투라벨자동출력", "기본설정") == "1") { checkBox3.Checked = true; }

            txt_phone.Text = myIni.Read("전화번호", "기본설정");
            txt_company.Text = myIni.Read("약국명", "기본설정");
            txt_location.Text = myIni.Read("데이터경로", "기본설정");

            // The text is set before any items exist, so a saved name is shown even if that
            // printer is no longer installed, and the selected index does not change, so it is not
            // rewritten.
            combo_printer1.Text = myIni.Read("시럽라벨", "프린터설정");
            combo_printer2.Text = myIni.Read("시럽봉투", "프린터설정");
            combo_printer3.Text = myIni.Read("봉투라벨", "프린터설정");
            combo_printer4.Text = myIni.Read("일반약", "프린터설정");
            string pmcheck = myIni.Read("ocs", "기본설정");
            // A value other than "0", "1" or "2" leaves all three radio buttons unchecked.
            switch (pmcheck)
            {
                case "0":
                    radio_pm.Checked = true;
                    break;
                case "1":
                    radio_pm_atc.Checked = true;
                    break; 
                case "2":
                    raido_upharm.Checked = true;
                    break;
            }
            PrinterSettings settings = new PrinterSettings();
            // Each installed printer name is added to all four lists, in the same order.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                combo_printer1.Items.Add(printer);
                combo_printer2.Items.Add(printer);
                combo_printer3.Items.Add(printer);
                combo_printer4.Items.Add(printer);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            string op;
            op = "0";
            // The box is stored as "1" when checked and "0" otherwise, the same encoding that
            // setup_Load reads back.
            if (checkBox1.Checked) { op = "1";  }
            myIni.Write("시럽라벨자동출력", op, "기본설정");
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            
            string op;
            op = "0";
            if (checkBox2.Checked) { op = "1"; }
            myIni.Write("시럽봉투자동출력", op, "기본설정");
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
           
            string op;
            op = "0";
            if (checkBox3.Checked) { op = "1"; }
            myIni.Write("봉투라벨자동출력", op, "기본설정");
        }

        private void combo_printer1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            // Runs when the list selection changes and stores the box text under 시럽라벨, the key
            // print.cs falls back to when no printer is passed.
            myIni.Write("시럽라벨", combo_printer1.Text, "프린터설정");
        }

        private void combo_printer2_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            myIni.Write("시럽봉투", combo_printer2.Text, "프린터설정");
        }

        private void combo_printer3_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            myIni.Write("봉투라벨", combo_printer3.Text, "프린터설정");
        }

        private void combo_printer4_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            myIni.Write("일반약", combo_printer4.Text, "프린터설정");
        }

        /// <summary>
        /// The chosen folder is written to setup.ini, and for ocs "0" also to HYUP_ATC.ini under
        /// the Windows folder. A cancelled dialog changes nothing.
        /// </summary>
        private void btn_경로_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string path = folder.SelectedPath;
            txt_location.Text = path;
            IniFile myIni = new IniFile("setup.ini");
            myIni.Write("데이터경로", txt_location.Text, "기본설정");
            // ocs is read back from the file, so it holds whatever value a radio handler last
            // wrote.
            string pmcheck = myIni.Read("ocs", "기본설정");
            if (pmcheck == "0") {
                IniFile atc_ini = new IniFile("c:\\windows\\HYUP_ATC.ini");
                atc_ini.Write("PATH NAME", txt_location.Text, "협신ATC");
            }
        }

        private void btn_약국_Click(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            // Saved only on click; print.cs uses this value as the label's company text unless the
            // drug table gives one.
            myIni.Write("약국명", txt_company.Text, "기본설정");
        }

        private void btn_전화_Click(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");
            myIni.Write("전화번호", txt_phone.Text, "기본설정");
        }

        private void radio_pm_CheckedChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");

            string op;
            op = "0";
            if (radio_pm.Checked) { op = "0"; }
            // Radio handlers run on both checking and unchecking; this one writes "0" either way,
            // and the other two write "0" when their own button is being unchecked.
            myIni.Write("ocs", op, "기본설정");
        }

        private void radio_pm_atc_CheckedChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");

            string op;
            op = "0";
            // Code "1" marks this option, and setup_Load maps "1" back to this button.
            if (radio_pm_atc.Checked) { op = "1"; }
            myIni.Write("ocs", op, "기본설정");
        }

        private void raido_upharm_CheckedChanged(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile("setup.ini");

            string op;
            op = "0";
            // Code "2" marks this option, and setup_Load maps "2" back to this button.
            if (raido_upharm.Checked) { op = "2"; }
            myIni.Write("ocs", op, "기본설정");
        }
   
    }
}
