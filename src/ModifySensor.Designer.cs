namespace zxFactory
{
    partial class ModifySensor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.unit_18b20 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.b_2431 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.a_2431 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.c_2431 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnWrite18b20 = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.no_18b20 = new System.Windows.Forms.TextBox();
            this.f0_2431 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.k_18b20 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.k_index = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnWrite2431 = new System.Windows.Forms.Button();
            this.no_2431 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.unit_2431 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.c_index = new System.Windows.Forms.Label();
            this.a_index = new System.Windows.Forms.Label();
            this.b_index = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // unit_18b20
            // 
            this.unit_18b20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit_18b20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.unit_18b20.FormattingEnabled = true;
            this.unit_18b20.Items.AddRange(new object[] {
            "MPa",
            "KN",
            "KN",
            "KN",
            "με",
            "mm"});
            this.unit_18b20.Location = new System.Drawing.Point(102, 83);
            this.unit_18b20.Name = "unit_18b20";
            this.unit_18b20.Size = new System.Drawing.Size(87, 28);
            this.unit_18b20.TabIndex = 52;
            this.unit_18b20.SelectedIndexChanged += new System.EventHandler(this.unit_18b20_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(59, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 20);
            this.label6.TabIndex = 51;
            this.label6.Text = "单位";
            // 
            // b_2431
            // 
            this.b_2431.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.b_2431.Location = new System.Drawing.Point(52, 129);
            this.b_2431.MaxLength = 5;
            this.b_2431.Name = "b_2431";
            this.b_2431.ShortcutsEnabled = false;
            this.b_2431.Size = new System.Drawing.Size(64, 26);
            this.b_2431.TabIndex = 50;
            this.b_2431.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.factorText_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(14, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 20);
            this.label3.TabIndex = 49;
            this.label3.Text = "b值";
            // 
            // a_2431
            // 
            this.a_2431.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.a_2431.Location = new System.Drawing.Point(197, 83);
            this.a_2431.MaxLength = 8;
            this.a_2431.Name = "a_2431";
            this.a_2431.ShortcutsEnabled = false;
            this.a_2431.Size = new System.Drawing.Size(64, 26);
            this.a_2431.TabIndex = 48;
            this.a_2431.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.factorText_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(160, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "a值";
            // 
            // labelState
            // 
            this.labelState.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelState.Location = new System.Drawing.Point(307, 77);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(143, 34);
            this.labelState.TabIndex = 46;
            this.labelState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c_2431
            // 
            this.c_2431.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.c_2431.Location = new System.Drawing.Point(197, 129);
            this.c_2431.MaxLength = 5;
            this.c_2431.Name = "c_2431";
            this.c_2431.ShortcutsEnabled = false;
            this.c_2431.Size = new System.Drawing.Size(64, 26);
            this.c_2431.TabIndex = 44;
            this.c_2431.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.factorText_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(161, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 20);
            this.label7.TabIndex = 43;
            this.label7.Text = "c值";
            // 
            // btnWrite18b20
            // 
            this.btnWrite18b20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWrite18b20.ForeColor = System.Drawing.Color.Black;
            this.btnWrite18b20.Location = new System.Drawing.Point(96, 174);
            this.btnWrite18b20.Name = "btnWrite18b20";
            this.btnWrite18b20.Size = new System.Drawing.Size(75, 32);
            this.btnWrite18b20.TabIndex = 12;
            this.btnWrite18b20.Text = "写入";
            this.btnWrite18b20.UseVisualStyleBackColor = true;
            this.btnWrite18b20.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRead.ForeColor = System.Drawing.Color.Black;
            this.btnRead.Location = new System.Drawing.Point(337, 241);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 32);
            this.btnRead.TabIndex = 11;
            this.btnRead.Text = "读取";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(274, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 38);
            this.label1.TabIndex = 7;
            this.label1.Text = "传感器数据";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(67, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 20);
            this.label5.TabIndex = 54;
            this.label5.Text = "No";
            // 
            // no_18b20
            // 
            this.no_18b20.BackColor = System.Drawing.SystemColors.Control;
            this.no_18b20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_18b20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.no_18b20.Location = new System.Drawing.Point(102, 40);
            this.no_18b20.MaxLength = 8;
            this.no_18b20.Name = "no_18b20";
            this.no_18b20.ReadOnly = true;
            this.no_18b20.ShortcutsEnabled = false;
            this.no_18b20.Size = new System.Drawing.Size(87, 26);
            this.no_18b20.TabIndex = 56;
            // 
            // f0_2431
            // 
            this.f0_2431.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.f0_2431.Location = new System.Drawing.Point(52, 83);
            this.f0_2431.MaxLength = 8;
            this.f0_2431.Name = "f0_2431";
            this.f0_2431.ShortcutsEnabled = false;
            this.f0_2431.Size = new System.Drawing.Size(87, 26);
            this.f0_2431.TabIndex = 62;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(9, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 20);
            this.label10.TabIndex = 61;
            this.label10.Text = "初频";
            // 
            // k_18b20
            // 
            this.k_18b20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_18b20.Location = new System.Drawing.Point(102, 129);
            this.k_18b20.MaxLength = 8;
            this.k_18b20.Name = "k_18b20";
            this.k_18b20.ShortcutsEnabled = false;
            this.k_18b20.Size = new System.Drawing.Size(87, 26);
            this.k_18b20.TabIndex = 64;
            this.k_18b20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.factorText_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(65, 131);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 20);
            this.label11.TabIndex = 63;
            this.label11.Text = "k值";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.k_index);
            this.groupBox1.Controls.Add(this.no_18b20);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.unit_18b20);
            this.groupBox1.Controls.Add(this.k_18b20);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.btnWrite18b20);
            this.groupBox1.Location = new System.Drawing.Point(44, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 212);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "18B20";
            // 
            // k_index
            // 
            this.k_index.BackColor = System.Drawing.Color.Transparent;
            this.k_index.Location = new System.Drawing.Point(195, 132);
            this.k_index.Name = "k_index";
            this.k_index.Size = new System.Drawing.Size(39, 20);
            this.k_index.TabIndex = 65;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.c_index);
            this.groupBox2.Controls.Add(this.a_index);
            this.groupBox2.Controls.Add(this.b_index);
            this.groupBox2.Controls.Add(this.btnWrite2431);
            this.groupBox2.Controls.Add(this.no_2431);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.b_2431);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.f0_2431);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.c_2431);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.unit_2431);
            this.groupBox2.Controls.Add(this.a_2431);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(434, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 212);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2431";
            // 
            // btnWrite2431
            // 
            this.btnWrite2431.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWrite2431.ForeColor = System.Drawing.Color.Black;
            this.btnWrite2431.Location = new System.Drawing.Point(116, 174);
            this.btnWrite2431.Name = "btnWrite2431";
            this.btnWrite2431.Size = new System.Drawing.Size(75, 32);
            this.btnWrite2431.TabIndex = 64;
            this.btnWrite2431.Text = "写入";
            this.btnWrite2431.UseVisualStyleBackColor = true;
            this.btnWrite2431.Click += new System.EventHandler(this.btnWrite2431_Click);
            // 
            // no_2431
            // 
            this.no_2431.BackColor = System.Drawing.SystemColors.Control;
            this.no_2431.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_2431.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.no_2431.Location = new System.Drawing.Point(52, 40);
            this.no_2431.MaxLength = 8;
            this.no_2431.Name = "no_2431";
            this.no_2431.ReadOnly = true;
            this.no_2431.ShortcutsEnabled = false;
            this.no_2431.Size = new System.Drawing.Size(87, 26);
            this.no_2431.TabIndex = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(17, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 20);
            this.label4.TabIndex = 59;
            this.label4.Text = "No";
            // 
            // unit_2431
            // 
            this.unit_2431.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit_2431.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.unit_2431.FormattingEnabled = true;
            this.unit_2431.Items.AddRange(new object[] {
            "MPa",
            "KN",
            "KN",
            "KN",
            "με",
            "mm"});
            this.unit_2431.Location = new System.Drawing.Point(197, 40);
            this.unit_2431.Name = "unit_2431";
            this.unit_2431.Size = new System.Drawing.Size(87, 28);
            this.unit_2431.TabIndex = 58;
            this.unit_2431.SelectedIndexChanged += new System.EventHandler(this.unit_2431_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(154, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 20);
            this.label8.TabIndex = 57;
            this.label8.Text = "单位";
            // 
            // c_index
            // 
            this.c_index.BackColor = System.Drawing.Color.Transparent;
            this.c_index.Location = new System.Drawing.Point(272, 131);
            this.c_index.Name = "c_index";
            this.c_index.Size = new System.Drawing.Size(35, 20);
            this.c_index.TabIndex = 72;
            // 
            // a_index
            // 
            this.a_index.BackColor = System.Drawing.Color.Transparent;
            this.a_index.Location = new System.Drawing.Point(272, 86);
            this.a_index.Name = "a_index";
            this.a_index.Size = new System.Drawing.Size(35, 20);
            this.a_index.TabIndex = 71;
            // 
            // b_index
            // 
            this.b_index.BackColor = System.Drawing.Color.Transparent;
            this.b_index.Location = new System.Drawing.Point(120, 131);
            this.b_index.Name = "b_index";
            this.b_index.Size = new System.Drawing.Size(35, 20);
            this.b_index.TabIndex = 70;
            // 
            // ModifySensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.btnRead);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ModifySensor";
            this.Size = new System.Drawing.Size(780, 300);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ComboBox unit_18b20;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox b_2431;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox a_2431;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox c_2431;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnWrite18b20;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox no_18b20;
        private System.Windows.Forms.TextBox f0_2431;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox k_18b20;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnWrite2431;
        private System.Windows.Forms.TextBox no_2431;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox unit_2431;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label k_index;
        private System.Windows.Forms.Label c_index;
        private System.Windows.Forms.Label a_index;
        private System.Windows.Forms.Label b_index;
    }
}
