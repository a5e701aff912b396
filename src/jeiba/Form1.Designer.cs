namespace jeiba
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.特征提取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调整行间距ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调整显示比例ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aB文本比较器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明书ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.问题反馈ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.模糊查找ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.进行文本编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加附图标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.权利要求添加附图标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.问题定位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.搜索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.粘贴ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.button19 = new System.Windows.Forms.Button();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.格式刷新 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.特征提取ToolStripMenuItem,
            this.调整行间距ToolStripMenuItem,
            this.调整显示比例ToolStripMenuItem,
            this.aB文本比较器ToolStripMenuItem,
            this.使用说明书ToolStripMenuItem,
            this.问题反馈ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1084, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 特征提取ToolStripMenuItem
            // 
            this.特征提取ToolStripMenuItem.Name = "特征提取ToolStripMenuItem";
            this.特征提取ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.特征提取ToolStripMenuItem.Text = "特征提取";
            this.特征提取ToolStripMenuItem.Click += new System.EventHandler(this.特征提取ToolStripMenuItem_Click);
            // 
            // 调整行间距ToolStripMenuItem
            // 
            this.调整行间距ToolStripMenuItem.Name = "调整行间距ToolStripMenuItem";
            this.调整行间距ToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.调整行间距ToolStripMenuItem.Text = "调整行间距";
            this.调整行间距ToolStripMenuItem.Click += new System.EventHandler(this.调整行间距ToolStripMenuItem_Click);
            // 
            // 调整显示比例ToolStripMenuItem
            // 
            this.调整显示比例ToolStripMenuItem.Name = "调整显示比例ToolStripMenuItem";
            this.调整显示比例ToolStripMenuItem.Size = new System.Drawing.Size(92, 21);
            this.调整显示比例ToolStripMenuItem.Text = "调整显示比例";
            this.调整显示比例ToolStripMenuItem.Click += new System.EventHandler(this.调整显示比例ToolStripMenuItem_Click);
            // 
            // aB文本比较器ToolStripMenuItem
            // 
            this.aB文本比较器ToolStripMenuItem.Name = "aB文本比较器ToolStripMenuItem";
            this.aB文本比较器ToolStripMenuItem.Size = new System.Drawing.Size(94, 21);
            this.aB文本比较器ToolStripMenuItem.Text = "AB文本比较器";
            this.aB文本比较器ToolStripMenuItem.Click += new System.EventHandler(this.aB文本比较器ToolStripMenuItem_Click);
            // 
            // 使用说明书ToolStripMenuItem
            // 
            this.使用说明书ToolStripMenuItem.Name = "使用说明书ToolStripMenuItem";
            this.使用说明书ToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.使用说明书ToolStripMenuItem.Text = "使用说明书";
            this.使用说明书ToolStripMenuItem.Click += new System.EventHandler(this.使用说明书ToolStripMenuItem_Click);
            // 
            // 问题反馈ToolStripMenuItem
            // 
            this.问题反馈ToolStripMenuItem.Name = "问题反馈ToolStripMenuItem";
            this.问题反馈ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.问题反馈ToolStripMenuItem.Text = "问题反馈";
            this.问题反馈ToolStripMenuItem.Click += new System.EventHandler(this.问题反馈ToolStripMenuItem_Click);
            // 
            // richTextBox3
            // 
            this.richTextBox3.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox3.Location = new System.Drawing.Point(12, 32);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(640, 430);
            this.richTextBox3.TabIndex = 1;
            this.richTextBox3.Text = "";
            this.richTextBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox3_KeyDown);
            this.richTextBox3.MouseHover += new System.EventHandler(this.richTextBox3_MouseHover);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.模糊查找ToolStripMenuItem1,
            this.进行文本编辑ToolStripMenuItem,
            this.添加附图标记ToolStripMenuItem,
            this.权利要求添加附图标记ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(185, 92);
            // 
            // 模糊查找ToolStripMenuItem1
            // 
            this.模糊查找ToolStripMenuItem1.Name = "模糊查找ToolStripMenuItem1";
            this.模糊查找ToolStripMenuItem1.Size = new System.Drawing.Size(184, 22);
            this.模糊查找ToolStripMenuItem1.Text = "模糊查找";
            this.模糊查找ToolStripMenuItem1.Click += new System.EventHandler(this.模糊查找ToolStripMenuItem1_Click);
            // 
            // 进行文本编辑ToolStripMenuItem
            // 
            this.进行文本编辑ToolStripMenuItem.Name = "进行文本编辑ToolStripMenuItem";
            this.进行文本编辑ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.进行文本编辑ToolStripMenuItem.Text = "进行文本编辑";
            this.进行文本编辑ToolStripMenuItem.Click += new System.EventHandler(this.进行文本编辑ToolStripMenuItem_Click);
            // 
            // 添加附图标记ToolStripMenuItem
            // 
            this.添加附图标记ToolStripMenuItem.Name = "添加附图标记ToolStripMenuItem";
            this.添加附图标记ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.添加附图标记ToolStripMenuItem.Text = "添加附图标记";
            this.添加附图标记ToolStripMenuItem.Click += new System.EventHandler(this.添加附图标记ToolStripMenuItem_Click_1);
            // 
            // 权利要求添加附图标记ToolStripMenuItem
            // 
            this.权利要求添加附图标记ToolStripMenuItem.Name = "权利要求添加附图标记ToolStripMenuItem";
            this.权利要求添加附图标记ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.权利要求添加附图标记ToolStripMenuItem.Text = "权利要求添加附图标记";
            this.权利要求添加附图标记ToolStripMenuItem.Click += new System.EventHandler(this.权利要求添加附图标记ToolStripMenuItem_Click);
            // 
            // richTextBox2
            // 
            this.richTextBox2.ContextMenuStrip = this.contextMenuStrip2;
            this.richTextBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox2.Location = new System.Drawing.Point(664, 32);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(408, 430);
            this.richTextBox2.TabIndex = 2;
            this.richTextBox2.Text = "";
            this.richTextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBox2_MouseDown);
            this.richTextBox2.MouseHover += new System.EventHandler(this.richTextBox2_MouseHover);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.问题定位ToolStripMenuItem,
            this.搜索ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 48);
            // 
            // 问题定位ToolStripMenuItem
            // 
            this.问题定位ToolStripMenuItem.Name = "问题定位ToolStripMenuItem";
            this.问题定位ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.问题定位ToolStripMenuItem.Text = "问题定位";
            this.问题定位ToolStripMenuItem.Click += new System.EventHandler(this.问题定位ToolStripMenuItem_Click);
            // 
            // 搜索ToolStripMenuItem
            // 
            this.搜索ToolStripMenuItem.Name = "搜索ToolStripMenuItem";
            this.搜索ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.搜索ToolStripMenuItem.Text = "搜索";
            this.搜索ToolStripMenuItem.Click += new System.EventHandler(this.搜索ToolStripMenuItem_Click);
            // 
            // richTextBox4
            // 
            this.richTextBox4.ContextMenuStrip = this.contextMenuStrip3;
            this.richTextBox4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox4.Location = new System.Drawing.Point(12, 472);
            this.richTextBox4.Multiline = false;
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(400, 28);
            this.richTextBox4.TabIndex = 3;
            this.richTextBox4.Text = "";
            this.richTextBox4.TextChanged += new System.EventHandler(this.richTextBox4_TextChanged);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.粘贴ToolStripMenuItem3});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(101, 26);
            // 
            // 粘贴ToolStripMenuItem3
            // 
            this.粘贴ToolStripMenuItem3.Name = "粘贴ToolStripMenuItem3";
            this.粘贴ToolStripMenuItem3.Size = new System.Drawing.Size(100, 22);
            this.粘贴ToolStripMenuItem3.Text = "粘贴";
            this.粘贴ToolStripMenuItem3.Click += new System.EventHandler(this.粘贴ToolStripMenuItem3_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(420, 472);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(90, 28);
            this.button19.TabIndex = 4;
            this.button19.Text = "向上查找";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click_1);
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.Color.Aqua;
            this.textBox10.Location = new System.Drawing.Point(520, 476);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(132, 21);
            this.textBox10.TabIndex = 5;
            this.textBox10.Text = "F1高亮，F2取消";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 512);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 40);
            this.button1.TabIndex = 6;
            this.button1.Text = "1.核心分析";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.特征提取ToolStripMenuItem_Click);
            this.button1.MouseHover += new System.EventHandler(this.button1_MouseHover);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(142, 512);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 40);
            this.button4.TabIndex = 7;
            this.button4.Text = "2.术语不一致分析";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseHover += new System.EventHandler(this.button4_MouseHover);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(272, 512);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 40);
            this.button3.TabIndex = 8;
            this.button3.Text = "3.首次出现特征分析";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3_Click_4);
            this.button3.MouseHover += new System.EventHandler(this.button3_MouseHover);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(402, 512);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(120, 40);
            this.button8.TabIndex = 9;
            this.button8.Text = "4.位置关系分析";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.Button8_Click_1);
            this.button8.MouseHover += new System.EventHandler(this.button8_MouseHover);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(532, 512);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 40);
            this.button7.TabIndex = 10;
            this.button7.Text = "说明书核查";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(664, 472);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(130, 28);
            this.button31.TabIndex = 11;
            this.button31.Text = "去除所述和括号";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            this.button31.MouseHover += new System.EventHandler(this.button31_MouseHover);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(804, 472);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(130, 28);
            this.button32.TabIndex = 12;
            this.button32.Text = "附图标记合并";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click_1);
            this.button32.MouseHover += new System.EventHandler(this.button32_MouseHover);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(944, 472);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(128, 28);
            this.button5.TabIndex = 13;
            this.button5.Text = "分词结果";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.Button5_Click_1);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(664, 512);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(130, 28);
            this.button6.TabIndex = 14;
            this.button6.Text = "分词提取结果";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.Button6_Click_1);
            // 
            // 格式刷新
            // 
            this.格式刷新.Location = new System.Drawing.Point(804, 512);
            this.格式刷新.Name = "格式刷新";
            this.格式刷新.Size = new System.Drawing.Size(130, 28);
            this.格式刷新.TabIndex = 15;
            this.格式刷新.Text = "格式刷新";
            this.格式刷新.UseVisualStyleBackColor = true;
            this.格式刷新.Click += new System.EventHandler(this.格式刷新_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(944, 512);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(128, 28);
            this.button11.TabIndex = 16;
            this.button11.Text = "更新";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 570);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "模式：";
            this.label5.MouseHover += new System.EventHandler(this.label5_MouseHover);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(60, 568);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 18;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "在线";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.MouseHover += new System.EventHandler(this.radioButton1_MouseHover);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(120, 568);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.Text = "离线";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.MouseHover += new System.EventHandler(this.radioButton2_MouseHover);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(200, 568);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 16);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.Text = "不再提醒核查说明书";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(944, 570);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "关于";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1000, 570);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "更新说明";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 600);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.格式刷新);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button32);
            this.Controls.Add(this.button31);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.richTextBox4);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.richTextBox3);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "权利要求分析";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 特征提取ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 调整行间距ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 调整显示比例ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aB文本比较器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用说明书ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 问题反馈ToolStripMenuItem;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 模糊查找ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 进行文本编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加附图标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 权利要求添加附图标记ToolStripMenuItem;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 问题定位ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索ToolStripMenuItem;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem3;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button 格式刷新;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
    }
}
