/*
 * Tests for the setup form: each test prepares setup.ini, shows the form and checks that its
 * controls and the ini values agree. The tests cover three paths: loading values into controls,
 * saving control changes, and picking a data folder through a dialog.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GLabel.Tests
{
    public class SetupTests : FormTest, IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own form, which
        /// Dispose releases afterwards.
        /// </summary>
        private readonly setup form = new setup();

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void Open_restores_the_settings_and_lists_the_printers()
        {
            // Values are written before form.Show so that loading the form reads them.
            IniFile ini = new IniFile("setup.ini");
            ini.Write("시럽봉투자동출력", "1", "기본설정");
            ini.Write("약국명", "행복약국", "기본설정");
            ini.Write("전화번호", "02-123-4567", "기본설정");
            ini.Write("데이터경로", "/data", "기본설정");
            ini.Write("ocs", "2", "기본설정");
            ini.Write("일반약", "일반프린터", "프린터설정");

            form.Show();

            // The "1" stored under 시럽봉투자동출력 is expected on checkBox2, with checkBox1 left
            // unchecked.
            Assert.False(Get<CheckBox>(form, "checkBox1").Checked);
            Assert.True(Get<CheckBox>(form, "checkBox2").Checked);
            Assert.Equal("행복약국", Get<TextBox>(form, "txt_company").Text);
            Assert.Equal("02-123-4567", Get<TextBox>(form, "txt_phone").Text);
            Assert.Equal("/data", Get<TextBox>(form, "txt_location").Text);
            // An ocs of "2" selects raido_upharm, and loading must leave the stored "2" unchanged.
            Assert.True(Get<RadioButton>(form, "raido_upharm").Checked);
            Assert.Equal("2", Ini("ocs", "기본설정"));
            Assert.Equal("일반프린터", Get<ComboBox>(form, "combo_printer4").Text);
            // combo_printer1 must list the installed printers in the same order.
            Assert.Equal(PrinterSettings.InstalledPrinters.Cast<string>(), Get<ComboBox>(form, "combo_printer1").Items.Cast<string>());
        }

        [Fact]
        public void Each_setting_is_stored_in_setup_ini()
        {
            form.Show();
            // Toggling is stored immediately, with no save step: checked gives "1" and unchecked
            // gives "0".
            Get<CheckBox>(form, "checkBox3").Checked = true;
            Assert.Equal("1", Ini("봉투라벨자동출력", "기본설정"));
            Get<CheckBox>(form, "checkBox3").Checked = false;
            Assert.Equal("0", Ini("봉투라벨자동출력", "기본설정"));

            ComboBox printer = Get<ComboBox>(form, "combo_printer1");
            // The test adds its own item so the result does not depend on which printers are
            // installed.
            printer.Items.Add("라벨프린터");
            printer.SelectedIndex = printer.Items.Count - 1;
            Assert.Equal("라벨프린터", Ini("시럽라벨", "프린터설정"));

            Get<RadioButton>(form, "radio_pm_atc").Checked = true;
            Assert.Equal("1", Ini("ocs", "기본설정"));

            // Text is stored only by the button handlers, which are invoked directly with a null
            // sender.
            Get<TextBox>(form, "txt_company").Text = "새약국";
            Call(form, "btn_약국_Click", null, EventArgs.Empty);
            Get<TextBox>(form, "txt_phone").Text = "031-000-0000";
            Call(form, "btn_전화_Click", null, EventArgs.Empty);
            Assert.Equal("새약국", Ini("약국명", "기본설정"));
            Assert.Equal("031-000-0000", Ini("전화번호", "기본설정"));
        }

        [Fact]
        public void Chosen_folder_is_stored_and_with_ocs_0_written_to_HYUP_ATC()
        {
            // With ocs "0", a chosen folder is also written to HYUP_ATC.ini.
            new IniFile("setup.ini").Write("ocs", "0", "기본설정");
            new IniFile("setup.ini").Write("데이터경로", "/data", "기본설정");
            form.Show();
            // No action is given for this dialog, and the stored path must stay "/data".
            OpenedBy(() => Call(form, "btn_경로_Click", null, EventArgs.Empty));
            Assert.Equal("/data", Ini("데이터경로", "기본설정"));

            OpenedBy(() => Call(form, "btn_경로_Click", null, EventArgs.Empty), dialog =>
            {
                // The test picks the first child of the first root node, so the folder depends on
                // the machine. Only its consistency is checked.
                TreeView folders = dialog.Controls.OfType<TreeView>().First();
                folders.SelectedNode = folders.Nodes[0].Nodes[0];
                dialog.AcceptButton.PerformClick();
            });

            string folder = Get<TextBox>(form, "txt_location").Text;
            Assert.NotEqual("", folder);
            Assert.Equal(folder, Ini("데이터경로", "기본설정"));
            Assert.Equal(folder, new IniFile("c:\\windows\\HYUP_ATC.ini").Read("PATH NAME", "협신ATC"));
        }
    }
}
