namespace GLabel
{
    partial class main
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
            this.txt_환자명 = new System.Windows.Forms.TextBox();
            this.txt_약품코드 = new System.Windows.Forms.TextBox();
            this.txt_일수 = new System.Windows.Forms.TextBox();
            this.txt_횟수 = new System.Windows.Forms.TextBox();
            this.txt_용량 = new System.Windows.Forms.TextBox();
            this.btn_출력 = new System.Windows.Forms.Button();
            this.btn_라벨설정 = new System.Windows.Forms.Button();
            this.btn_설정 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_환자명
            // 
            this.txt_환자명.Location = new System.Drawing.Point(12, 12);
            this.txt_환자명.Name = "txt_환자명";
            this.txt_환자명.Size = new System.Drawing.Size(100, 21);
            this.txt_환자명.TabIndex = 0;
            // 
            // txt_약품코드
            // 
            this.txt_약품코드.Location = new System.Drawing.Point(118, 12);
            this.txt_약품코드.Name = "txt_약품코드";
            this.txt_약품코드.Size = new System.Drawing.Size(100, 21);
            this.txt_약품코드.TabIndex = 1;
            // 
            // txt_일수
            // 
            this.txt_일수.Location = new System.Drawing.Point(224, 12);
            this.txt_일수.Name = "txt_일수";
            this.txt_일수.Size = new System.Drawing.Size(40, 21);
            this.txt_일수.TabIndex = 2;
            // 
            // txt_횟수
            // 
            this.txt_횟수.Location = new System.Drawing.Point(270, 12);
            this.txt_횟수.Name = "txt_횟수";
            this.txt_횟수.Size = new System.Drawing.Size(40, 21);
            this.txt_횟수.TabIndex = 3;
            // 
            // txt_용량
            // 
            this.txt_용량.Location = new System.Drawing.Point(316, 12);
            this.txt_용량.Name = "txt_용량";
            this.txt_용량.Size = new System.Drawing.Size(40, 21);
            this.txt_용량.TabIndex = 4;
            // 
            // btn_출력
            // 
            this.btn_출력.Location = new System.Drawing.Point(362, 11);
            this.btn_출력.Name = "btn_출력";
            this.btn_출력.Size = new System.Drawing.Size(75, 23);
            this.btn_출력.TabIndex = 5;
            this.btn_출력.Text = "출력";
            this.btn_출력.UseVisualStyleBackColor = true;
            this.btn_출력.Click += new System.EventHandler(this.btn_출력_Click);
            // 
            // btn_라벨설정
            // 
            this.btn_라벨설정.Location = new System.Drawing.Point(12, 43);
            this.btn_라벨설정.Name = "btn_라벨설정";
            this.btn_라벨설정.Size = new System.Drawing.Size(75, 23);
            this.btn_라벨설정.TabIndex = 6;
            this.btn_라벨설정.Text = "라벨설정";
            this.btn_라벨설정.UseVisualStyleBackColor = true;
            this.btn_라벨설정.Click += new System.EventHandler(this.btn_라벨설정_Click);
            // 
            // btn_설정
            // 
            this.btn_설정.Location = new System.Drawing.Point(93, 43);
            this.btn_설정.Name = "btn_설정";
            this.btn_설정.Size = new System.Drawing.Size(75, 23);
            this.btn_설정.TabIndex = 7;
            this.btn_설정.Text = "설정";
            this.btn_설정.UseVisualStyleBackColor = true;
            this.btn_설정.Click += new System.EventHandler(this.btn_설정_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 78);
            this.Controls.Add(this.btn_설정);
            this.Controls.Add(this.btn_라벨설정);
            this.Controls.Add(this.btn_출력);
            this.Controls.Add(this.txt_용량);
            this.Controls.Add(this.txt_횟수);
            this.Controls.Add(this.txt_일수);
            this.Controls.Add(this.txt_약품코드);
            this.Controls.Add(this.txt_환자명);
            this.Name = "main";
            this.Text = "GLabel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_환자명;
        private System.Windows.Forms.TextBox txt_약품코드;
        private System.Windows.Forms.TextBox txt_일수;
        private System.Windows.Forms.TextBox txt_횟수;
        private System.Windows.Forms.TextBox txt_용량;
        private System.Windows.Forms.Button btn_출력;
        private System.Windows.Forms.Button btn_라벨설정;
        private System.Windows.Forms.Button btn_설정;
    }
}
