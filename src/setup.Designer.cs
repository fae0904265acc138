namespace GLabel
{
    partial class setup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combo_printer4 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_printer3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combo_printer2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_printer1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_경로 = new System.Windows.Forms.Button();
            this.txt_location = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_전화 = new System.Windows.Forms.Button();
            this.btn_약국 = new System.Windows.Forms.Button();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_company = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radio_pm_atc = new System.Windows.Forms.RadioButton();
            this.raido_upharm = new System.Windows.Forms.RadioButton();
            this.radio_pm = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combo_printer4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.combo_printer3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.combo_printer2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.combo_printer1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(323, 129);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "프린터";
            // 
            // combo_printer4
            // 
            this.combo_printer4.FormattingEnabled = true;
            this.combo_printer4.Location = new System.Drawing.Point(82, 98);
            this.combo_printer4.Name = "combo_printer4";
            this.combo_printer4.Size = new System.Drawing.Size(230, 20);
            this.combo_printer4.TabIndex = 7;
            this.combo_printer4.SelectedIndexChanged += new System.EventHandler(this.combo_printer4_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "일반약 : ";
            // 
            // combo_printer3
            // 
            this.combo_printer3.FormattingEnabled = true;
            this.combo_printer3.Location = new System.Drawing.Point(82, 72);
            this.combo_printer3.Name = "combo_printer3";
            this.combo_printer3.Size = new System.Drawing.Size(230, 20);
            this.combo_printer3.TabIndex = 5;
            this.combo_printer3.SelectedIndexChanged += new System.EventHandler(this.combo_printer3_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "봉투라벨 : ";
            // 
            // combo_printer2
            // 
            this.combo_printer2.FormattingEnabled = true;
            this.combo_printer2.Location = new System.Drawing.Point(82, 46);
            this.combo_printer2.Name = "combo_printer2";
            this.combo_printer2.Size = new System.Drawing.Size(230, 20);
            this.combo_printer2.TabIndex = 3;
            this.combo_printer2.SelectedIndexChanged += new System.EventHandler(this.combo_printer2_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "시럽봉투 : ";
            // 
            // combo_printer1
            // 
            this.combo_printer1.FormattingEnabled = true;
            this.combo_printer1.Location = new System.Drawing.Point(82, 20);
            this.combo_printer1.Name = "combo_printer1";
            this.combo_printer1.Size = new System.Drawing.Size(230, 20);
            this.combo_printer1.TabIndex = 1;
            this.combo_printer1.SelectedIndexChanged += new System.EventHandler(this.combo_printer1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "시럽라벨 : ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_경로);
            this.groupBox2.Controls.Add(this.txt_location);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btn_전화);
            this.groupBox2.Controls.Add(this.btn_약국);
            this.groupBox2.Controls.Add(this.txt_phone);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txt_company);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.checkBox3);
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new System.Drawing.Point(12, 147);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(433, 88);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기본설정";
            // 
            // btn_경로
            // 
            this.btn_경로.Location = new System.Drawing.Point(358, 65);
            this.btn_경로.Name = "btn_경로";
            this.btn_경로.Size = new System.Drawing.Size(69, 23);
            this.btn_경로.TabIndex = 22;
            this.btn_경로.Text = "검색";
            this.btn_경로.UseVisualStyleBackColor = true;
            this.btn_경로.Click += new System.EventHandler(this.btn_경로_Click);
            // 
            // txt_location
            // 
            this.txt_location.Location = new System.Drawing.Point(233, 67);
            this.txt_location.Name = "txt_location";
            this.txt_location.Size = new System.Drawing.Size(119, 21);
            this.txt_location.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(174, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "경로설정 : ";
            // 
            // btn_전화
            // 
            this.btn_전화.Location = new System.Drawing.Point(358, 40);
            this.btn_전화.Name = "btn_전화";
            this.btn_전화.Size = new System.Drawing.Size(69, 23);
            this.btn_전화.TabIndex = 13;
            this.btn_전화.Text = "저장";
            this.btn_전화.UseVisualStyleBackColor = true;
            this.btn_전화.Click += new System.EventHandler(this.btn_전화_Click);
            // 
            // btn_약국
            // 
            this.btn_약국.Location = new System.Drawing.Point(358, 15);
            this.btn_약국.Name = "btn_약국";
            this.btn_약국.Size = new System.Drawing.Size(69, 23);
            this.btn_약국.TabIndex = 12;
            this.btn_약국.Text = "저장";
            this.btn_약국.UseVisualStyleBackColor = true;
            this.btn_약국.Click += new System.EventHandler(this.btn_약국_Click);
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(233, 42);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(119, 21);
            this.txt_phone.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(174, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "전화 : ";
            // 
            // txt_company
            // 
            this.txt_company.Location = new System.Drawing.Point(233, 15);
            this.txt_company.Name = "txt_company";
            this.txt_company.Size = new System.Drawing.Size(119, 21);
            this.txt_company.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(174, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "약국명 : ";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(13, 64);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(120, 16);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "봉투라벨자동출력";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(13, 42);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(120, 16);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "시럽봉투자동출력";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(13, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(120, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "시럽라벨자동출력";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radio_pm_atc);
            this.groupBox3.Controls.Add(this.raido_upharm);
            this.groupBox3.Controls.Add(this.radio_pm);
            this.groupBox3.Location = new System.Drawing.Point(12, 241);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(433, 62);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "OCS선택";
            // 
            // radio_pm_atc
            // 
            this.radio_pm_atc.AutoSize = true;
            this.radio_pm_atc.Location = new System.Drawing.Point(178, 20);
            this.radio_pm_atc.Name = "radio_pm_atc";
            this.radio_pm_atc.Size = new System.Drawing.Size(166, 16);
            this.radio_pm_atc.TabIndex = 2;
            this.radio_pm_atc.TabStop = true;
            this.radio_pm_atc.Text = "팜2000 -ATC사용하는경우";
            this.radio_pm_atc.UseVisualStyleBackColor = true;
            this.radio_pm_atc.CheckedChanged += new System.EventHandler(this.radio_pm_atc_CheckedChanged);
            // 
            // raido_upharm
            // 
            this.raido_upharm.AutoSize = true;
            this.raido_upharm.Location = new System.Drawing.Point(6, 40);
            this.raido_upharm.Name = "raido_upharm";
            this.raido_upharm.Size = new System.Drawing.Size(47, 16);
            this.raido_upharm.TabIndex = 1;
            this.raido_upharm.TabStop = true;
            this.raido_upharm.Text = "유팜";
            this.raido_upharm.UseVisualStyleBackColor = true;
            this.raido_upharm.CheckedChanged += new System.EventHandler(this.raido_upharm_CheckedChanged);
            // 
            // radio_pm
            // 
            this.radio_pm.AutoSize = true;
            this.radio_pm.Location = new System.Drawing.Point(6, 20);
            this.radio_pm.Name = "radio_pm";
            this.radio_pm.Size = new System.Drawing.Size(166, 16);
            this.radio_pm.TabIndex = 0;
            this.radio_pm.TabStop = true;
            this.radio_pm.Text = "팜2000 -ATC사용안할경우";
            this.radio_pm.UseVisualStyleBackColor = true;
            this.radio_pm.CheckedChanged += new System.EventHandler(this.radio_pm_CheckedChanged);
            // 
            // setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 315);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "setup";
            this.Text = "setup";
            this.Load += new System.EventHandler(this.setup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox combo_printer3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combo_printer2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox combo_printer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox combo_printer4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_company;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_전화;
        private System.Windows.Forms.Button btn_약국;
        private System.Windows.Forms.Button btn_경로;
        private System.Windows.Forms.TextBox txt_location;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton raido_upharm;
        private System.Windows.Forms.RadioButton radio_pm;
        private System.Windows.Forms.RadioButton radio_pm_atc;
    }
}
