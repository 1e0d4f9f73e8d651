namespace WindowsFormsApp1
{
    partial class SealDemo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SealDemo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_3_1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_3_2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button_3_3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button_3_4 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button_3_5 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button_3_6 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button_3_7 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button_3_8 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.button_3_9 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.button_3_10 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.button_3_11 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.button_3_12 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.button_3_13 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Location = new System.Drawing.Point(11, 186);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(386, 121);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请求数据：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(16, 26);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox2.Size = new System.Drawing.Size(354, 81);
            this.textBox2.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(11, 11);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(173, 163);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 46;
            this.pictureBox1.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(15, 23);
            this.textBox3.Margin = new System.Windows.Forms.Padding(2);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox3.Size = new System.Drawing.Size(356, 95);
            this.textBox3.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(423, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "创建个人模板印章";
            // 
            // button_3_1
            // 
            this.button_3_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_1.Location = new System.Drawing.Point(578, 19);
            this.button_3_1.Name = "button_3_1";
            this.button_3_1.Size = new System.Drawing.Size(75, 23);
            this.button_3_1.TabIndex = 49;
            this.button_3_1.Text = "执行";
            this.button_3_1.UseVisualStyleBackColor = true;
            this.button_3_1.Click += new System.EventHandler(this.button_3_1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Location = new System.Drawing.Point(10, 311);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(387, 133);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "响应数据：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(423, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "创建个人图片印章";
            // 
            // button_3_2
            // 
            this.button_3_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_2.Location = new System.Drawing.Point(578, 48);
            this.button_3_2.Name = "button_3_2";
            this.button_3_2.Size = new System.Drawing.Size(75, 23);
            this.button_3_2.TabIndex = 51;
            this.button_3_2.Text = "执行";
            this.button_3_2.UseVisualStyleBackColor = true;
            this.button_3_2.Click += new System.EventHandler(this.button_3_2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(423, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "查询个人印章列表";
            // 
            // button_3_3
            // 
            this.button_3_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_3.Location = new System.Drawing.Point(578, 77);
            this.button_3_3.Name = "button_3_3";
            this.button_3_3.Size = new System.Drawing.Size(75, 23);
            this.button_3_3.TabIndex = 53;
            this.button_3_3.Text = "执行";
            this.button_3_3.UseVisualStyleBackColor = true;
            this.button_3_3.Click += new System.EventHandler(this.button_3_3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(423, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 56;
            this.label4.Text = "删除个人印章";
            // 
            // button_3_4
            // 
            this.button_3_4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_4.Location = new System.Drawing.Point(578, 106);
            this.button_3_4.Name = "button_3_4";
            this.button_3_4.Size = new System.Drawing.Size(75, 23);
            this.button_3_4.TabIndex = 55;
            this.button_3_4.Text = "执行";
            this.button_3_4.UseVisualStyleBackColor = true;
            this.button_3_4.Click += new System.EventHandler(this.button_3_4_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(423, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 58;
            this.label5.Text = "设置个人默认印章";
            // 
            // button_3_5
            // 
            this.button_3_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_5.Location = new System.Drawing.Point(578, 135);
            this.button_3_5.Name = "button_3_5";
            this.button_3_5.Size = new System.Drawing.Size(75, 23);
            this.button_3_5.TabIndex = 57;
            this.button_3_5.Text = "执行";
            this.button_3_5.UseVisualStyleBackColor = true;
            this.button_3_5.Click += new System.EventHandler(this.button_3_5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(423, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 12);
            this.label6.TabIndex = 60;
            this.label6.Text = "获取创建个人印章页面链接";
            // 
            // button_3_6
            // 
            this.button_3_6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_6.Location = new System.Drawing.Point(578, 164);
            this.button_3_6.Name = "button_3_6";
            this.button_3_6.Size = new System.Drawing.Size(75, 23);
            this.button_3_6.TabIndex = 59;
            this.button_3_6.Text = "执行";
            this.button_3_6.UseVisualStyleBackColor = true;
            this.button_3_6.Click += new System.EventHandler(this.button_3_6_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(423, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 62;
            this.label7.Text = "创建机构模板印章";
            // 
            // button_3_7
            // 
            this.button_3_7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_7.Location = new System.Drawing.Point(578, 193);
            this.button_3_7.Name = "button_3_7";
            this.button_3_7.Size = new System.Drawing.Size(75, 23);
            this.button_3_7.TabIndex = 61;
            this.button_3_7.Text = "执行";
            this.button_3_7.UseVisualStyleBackColor = true;
            this.button_3_7.Click += new System.EventHandler(this.button_3_7_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(423, 229);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 64;
            this.label8.Text = "创建机构图片印章";
            // 
            // button_3_8
            // 
            this.button_3_8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_8.Location = new System.Drawing.Point(578, 222);
            this.button_3_8.Name = "button_3_8";
            this.button_3_8.Size = new System.Drawing.Size(75, 23);
            this.button_3_8.TabIndex = 63;
            this.button_3_8.Text = "执行";
            this.button_3_8.UseVisualStyleBackColor = true;
            this.button_3_8.Click += new System.EventHandler(this.button_3_8_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(423, 258);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 66;
            this.label9.Text = "跨企业授权";
            // 
            // button_3_9
            // 
            this.button_3_9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_9.Location = new System.Drawing.Point(578, 251);
            this.button_3_9.Name = "button_3_9";
            this.button_3_9.Size = new System.Drawing.Size(75, 23);
            this.button_3_9.TabIndex = 65;
            this.button_3_9.Text = "执行";
            this.button_3_9.UseVisualStyleBackColor = true;
            this.button_3_9.Click += new System.EventHandler(this.button_3_9_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(423, 287);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(137, 12);
            this.label10.TabIndex = 68;
            this.label10.Text = "查询被外部企业授权印章";
            // 
            // button_3_10
            // 
            this.button_3_10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_10.Location = new System.Drawing.Point(578, 280);
            this.button_3_10.Name = "button_3_10";
            this.button_3_10.Size = new System.Drawing.Size(75, 23);
            this.button_3_10.TabIndex = 67;
            this.button_3_10.Text = "执行";
            this.button_3_10.UseVisualStyleBackColor = true;
            this.button_3_10.Click += new System.EventHandler(this.button_3_10_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(423, 316);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 70;
            this.label11.Text = "查询企业内部印章";
            // 
            // button_3_11
            // 
            this.button_3_11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_11.Location = new System.Drawing.Point(578, 309);
            this.button_3_11.Name = "button_3_11";
            this.button_3_11.Size = new System.Drawing.Size(75, 23);
            this.button_3_11.TabIndex = 69;
            this.button_3_11.Text = "执行";
            this.button_3_11.UseVisualStyleBackColor = true;
            this.button_3_11.Click += new System.EventHandler(this.button_3_11_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(423, 345);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 72;
            this.label12.Text = "解除印章授权";
            // 
            // button_3_12
            // 
            this.button_3_12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_12.Location = new System.Drawing.Point(578, 338);
            this.button_3_12.Name = "button_3_12";
            this.button_3_12.Size = new System.Drawing.Size(75, 23);
            this.button_3_12.TabIndex = 71;
            this.button_3_12.Text = "执行";
            this.button_3_12.UseVisualStyleBackColor = true;
            this.button_3_12.Click += new System.EventHandler(this.button_3_12_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(423, 374);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 74;
            this.label13.Text = "删除机构印章";
            // 
            // button_3_13
            // 
            this.button_3_13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_3_13.Location = new System.Drawing.Point(578, 367);
            this.button_3_13.Name = "button_3_13";
            this.button_3_13.Size = new System.Drawing.Size(75, 23);
            this.button_3_13.TabIndex = 73;
            this.button_3_13.Text = "执行";
            this.button_3_13.UseVisualStyleBackColor = true;
            this.button_3_13.Click += new System.EventHandler(this.button_3_13_Click);
            // 
            // SealDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 527);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.button_3_13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button_3_12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button_3_11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button_3_10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button_3_9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button_3_8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button_3_7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button_3_6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button_3_5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button_3_4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_3_3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_3_2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_3_1);
            this.Controls.Add(this.groupBox2);
            this.Name = "SealDemo";
            this.Text = "SealDemo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_3_1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_3_2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_3_3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_3_4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_3_5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_3_6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_3_7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_3_8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_3_9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_3_10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button_3_11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_3_12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_3_13;
    }
}
