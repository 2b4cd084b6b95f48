namespace Icm2_0
{
    partial class Form3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.IRM_tp = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.FRM_tp = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Graph_tp = new System.Windows.Forms.TabPage();
            this.ver_padding_tb = new System.Windows.Forms.TextBox();
            this.hor_padding_tb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radius_tb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.draw_btn = new System.Windows.Forms.Button();
            this.export_btn = new System.Windows.Forms.Button();
            this.layel_pl = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.HSD_tp = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.IRM_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.FRM_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.Graph_tp.SuspendLayout();
            this.layel_pl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.HSD_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.IRM_tp);
            this.tabControl1.Controls.Add(this.FRM_tp);
            this.tabControl1.Controls.Add(this.HSD_tp);
            this.tabControl1.Controls.Add(this.Graph_tp);
            this.tabControl1.ItemSize = new System.Drawing.Size(40, 18);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(932, 498);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // IRM_tp
            // 
            this.IRM_tp.Controls.Add(this.dataGridView1);
            this.IRM_tp.Location = new System.Drawing.Point(4, 22);
            this.IRM_tp.Name = "IRM_tp";
            this.IRM_tp.Padding = new System.Windows.Forms.Padding(3);
            this.IRM_tp.Size = new System.Drawing.Size(924, 472);
            this.IRM_tp.TabIndex = 0;
            this.IRM_tp.Text = "IRM";
            this.IRM_tp.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(921, 475);
            this.dataGridView1.TabIndex = 0;
            // 
            // FRM_tp
            // 
            this.FRM_tp.Controls.Add(this.dataGridView2);
            this.FRM_tp.Location = new System.Drawing.Point(4, 22);
            this.FRM_tp.Name = "FRM_tp";
            this.FRM_tp.Padding = new System.Windows.Forms.Padding(3);
            this.FRM_tp.Size = new System.Drawing.Size(924, 472);
            this.FRM_tp.TabIndex = 1;
            this.FRM_tp.Text = "FRM";
            this.FRM_tp.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(921, 475);
            this.dataGridView2.TabIndex = 0;
            // 
            // Graph_tp
            // 
            this.Graph_tp.Controls.Add(this.ver_padding_tb);
            this.Graph_tp.Controls.Add(this.hor_padding_tb);
            this.Graph_tp.Controls.Add(this.label3);
            this.Graph_tp.Controls.Add(this.label2);
            this.Graph_tp.Controls.Add(this.radius_tb);
            this.Graph_tp.Controls.Add(this.label1);
            this.Graph_tp.Controls.Add(this.draw_btn);
            this.Graph_tp.Controls.Add(this.export_btn);
            this.Graph_tp.Controls.Add(this.layel_pl);
            this.Graph_tp.Location = new System.Drawing.Point(4, 22);
            this.Graph_tp.Name = "Graph_tp";
            this.Graph_tp.Padding = new System.Windows.Forms.Padding(3);
            this.Graph_tp.Size = new System.Drawing.Size(924, 472);
            this.Graph_tp.TabIndex = 2;
            this.Graph_tp.Text = "Graph";
            this.Graph_tp.UseVisualStyleBackColor = true;
            // 
            // ver_padding_tb
            // 
            this.ver_padding_tb.Location = new System.Drawing.Point(667, 4);
            this.ver_padding_tb.Name = "ver_padding_tb";
            this.ver_padding_tb.Size = new System.Drawing.Size(100, 21);
            this.ver_padding_tb.TabIndex = 8;
            // 
            // hor_padding_tb
            // 
            this.hor_padding_tb.Location = new System.Drawing.Point(454, 4);
            this.hor_padding_tb.Name = "hor_padding_tb";
            this.hor_padding_tb.Size = new System.Drawing.Size(100, 21);
            this.hor_padding_tb.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(560, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Vertical-padding";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(335, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Horizontal-padding";
            // 
            // radius_tb
            // 
            this.radius_tb.Location = new System.Drawing.Point(219, 4);
            this.radius_tb.Name = "radius_tb";
            this.radius_tb.Size = new System.Drawing.Size(100, 21);
            this.radius_tb.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(172, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Radius";
            // 
            // draw_btn
            // 
            this.draw_btn.Location = new System.Drawing.Point(6, 6);
            this.draw_btn.Name = "draw_btn";
            this.draw_btn.Size = new System.Drawing.Size(75, 23);
            this.draw_btn.TabIndex = 1;
            this.draw_btn.Text = "Draw";
            this.draw_btn.UseVisualStyleBackColor = true;
            this.draw_btn.Click += new System.EventHandler(this.draw_btn_Click);
            // 
            // export_btn
            // 
            this.export_btn.Location = new System.Drawing.Point(87, 6);
            this.export_btn.Name = "export_btn";
            this.export_btn.Size = new System.Drawing.Size(75, 23);
            this.export_btn.TabIndex = 2;
            this.export_btn.Text = "Export";
            this.export_btn.UseVisualStyleBackColor = true;
            this.export_btn.Click += new System.EventHandler(this.export_btn_Click);
            // 
            // layel_pl
            // 
            this.layel_pl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layel_pl.AutoScroll = true;
            this.layel_pl.Controls.Add(this.pictureBox1);
            this.layel_pl.Location = new System.Drawing.Point(6, 35);
            this.layel_pl.Name = "layel_pl";
            this.layel_pl.Size = new System.Drawing.Size(912, 431);
            this.layel_pl.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Picture|*.jpg";
            // 
            // HSD_tp
            // 
            this.HSD_tp.AutoScroll = true;
            this.HSD_tp.Controls.Add(this.dataGridView3);
            this.HSD_tp.Location = new System.Drawing.Point(4, 22);
            this.HSD_tp.Margin = new System.Windows.Forms.Padding(2);
            this.HSD_tp.Name = "HSD_tp";
            this.HSD_tp.Padding = new System.Windows.Forms.Padding(2);
            this.HSD_tp.Size = new System.Drawing.Size(924, 472);
            this.HSD_tp.TabIndex = 3;
            this.HSD_tp.Text = "HSD";
            this.HSD_tp.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(3, 3);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(916, 464);
            this.dataGridView3.TabIndex = 0;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 498);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analysis";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.tabControl1.ResumeLayout(false);
            this.IRM_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.FRM_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.Graph_tp.ResumeLayout(false);
            this.Graph_tp.PerformLayout();
            this.layel_pl.ResumeLayout(false);
            this.layel_pl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.HSD_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage IRM_tp;
        private System.Windows.Forms.TabPage FRM_tp;
        private System.Windows.Forms.TabPage Graph_tp;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel layel_pl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button export_btn;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TextBox ver_padding_tb;
        private System.Windows.Forms.TextBox hor_padding_tb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox radius_tb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button draw_btn;
        private System.Windows.Forms.TabPage HSD_tp;
        private System.Windows.Forms.DataGridView dataGridView3;
    }
}
