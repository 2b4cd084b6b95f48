/*
 * Shows the analysis results in one window: three read-only grids bound to the "IRM", "FRM" and
 * "HSD" tables of the passed DataSet, and a drawn picture of the levels. The constructor stores
 * the dataset, the level lists and the per-level parent list, and builds a TreeNode hierarchy from
 * the last two with handel_matrix.Generate_Tree. Form3_Load binds the grids and draws the graph
 * with radius 8 and 50-pixel spacings. draw_btn_Click redraws with the typed values, and
 * export_btn_Click saves the current picture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Icm2_0
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Must hold tables named "IRM", "FRM" and "HSD"; every binding in this form looks them up
        /// by those names.
        /// </summary>
        public DataSet matrix_dataset;
        /// <summary>
        /// One ArrayList per level, drawn top to bottom, each holding node numbers that
        /// Convert.ToInt32 accepts.
        /// </summary>
        public ArrayList[] level_list;
        /// <summary>
        /// Parallel to level_list: entry k is the node that level k points to, and 0 means no lines
        /// are drawn for that level.
        /// </summary>
        public ArrayList al_point;
        public TreeNode root_node;
        public Form3(DataSet old_dataset, ArrayList[] level_list, ArrayList al_point)
        {
            InitializeComponent();
            matrix_dataset = old_dataset;
            this.level_list = level_list;
            this.al_point = al_point;
            // Generate_Tree starts from al_level[0][0], so level_list needs a non-empty first
            // level.
            root_node= handel_matrix.Generate_Tree(level_list, al_point);
        }
        /// <summary>
        /// 画图
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            // HSD rows are labelled level1, level2, … and each column sizes to its header text.
            dataGridView3.DataSource = matrix_dataset.Tables["HSD"];
            dataGridView3.ReadOnly=true;
            for (int i = 0; i < matrix_dataset.Tables["HSD"].Rows.Count; i++)
            {
                dataGridView3.Rows[i].HeaderCell.Value = "level" + (i+1).ToString();
            }
            for (int j = 0; j < matrix_dataset.Tables["HSD"].Columns.Count; j++)
            {
                dataGridView3.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            }
            dataGridView3.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            dataGridView2.DataSource = matrix_dataset.Tables["FRM"];
            dataGridView2.ReadOnly = true;
            // The loop counts rows but also indexes Columns, so it relies on the table having at
            // least as many columns as rows, as a square matrix from array_to_table does.
            for (int i = 0; i < matrix_dataset.Tables["FRM"].Rows.Count; i++)
            {
                dataGridView2.Columns[i].AutoSizeMode= DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                dataGridView2.Rows[i].HeaderCell.Value = (i + 1).ToString() ;

            }
            dataGridView2.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            dataGridView1.DataSource = matrix_dataset.Tables["IRM"];
            dataGridView1.ReadOnly = true;
            for (int i = 0; i < matrix_dataset.Tables["IRM"].Rows.Count; i++)
            {
                dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                dataGridView1.Rows[i].HeaderCell.Value = (i+1).ToString();

            }
            dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            // Default values give the Graph tab a picture before anything is typed into its boxes.
            draw_graph(8, 50,50);
           


        }
        /// <summary>
        /// 画图
        /// </summary>
        /// <param name="radius">节点半径</param>
        /// <param name="width_interval">节点横向间隔</param>
        /// <param name="height_interval">节点纵向间隔</param>
        private void draw_graph(int radius,int width_interval,int height_interval)
        {//根据图像的相应信息（节点数，各节点的行，列坐标）可以确定出图像的长，宽、节点坐标，所以先创建一个bitmap类对象，然后创建相应的图像对象，绘制完图像后将其添加到画布中去
            int width = 0;
            int height = 0;
            
            // "height" is the bitmap height: one band per level plus the 30-pixel margin and one
            // circle, but at least the panel height. For example, 4 levels × 50 + 30 + 16 = 246 is
            // below 431, so 431 is used.
            if ( level_list.Length* height_interval + 30 + radius*2 >layel_pl.Height )
            {
                height = level_list.Length * height_interval + 30 + radius*2;
              
            }
            else
            {
                height =layel_pl.Height;
            }
            // "width" first counts the nodes in the widest level, then becomes the bitmap width,
            // with the same margin and circle.
            foreach (var item in level_list)
            {
                if (item.Count>width)
                {
                    width = item.Count;
                }
            }
            // For example, a widest level of 3 nodes with spacing 50 and radius 8 needs 3 × 50 +
            // 30 + 16 = 196 pixels, below the 912-pixel design width of the panel, so the panel
            // width is used.
            if (width * width_interval + 30 + radius*2 >layel_pl.Width )
            {
                width = width * width_interval + 30 + radius*2;
            }
            else
            {
                width = layel_pl.Width;
            }
            // The PictureBox auto-sizes to this bitmap, and the auto-scrolling panel scrolls when
            // the bitmap is larger than the panel.
            Bitmap bt = new Bitmap(width, height);
            Graphics gr=System.Drawing.Graphics.FromImage(bt);
            Pen pen=new Pen(Color.Black,1);
            Font font = new Font("宋体", 9);
            AdjustableArrowCap lineCap = new AdjustableArrowCap(3, 3);//设置箭头
            // Every line drawn with this pen gets the arrowhead at its end point, which is the
            // parent node.
            pen.CustomEndCap = lineCap;
            int heigh_count = 0;
            Dictionary<int ,Point> point_li = new Dictionary<int ,Point>();//保存点的坐标信息，为下一步画线提供方便
            foreach (var item in level_list)
            {//依次绘制节点
                for (int i = 0; i < item.Count; i++)
                {
                    int width_count = 30 + i * width_interval;
                    int heigh = 30 + heigh_count * height_interval;
                    gr.DrawEllipse(pen, width_count, heigh, radius*2, radius*2);
                    gr.DrawString(item[i].ToString(), font, Brushes.Black, 30+radius/2 + i * width_interval, 30 + radius/2 + heigh_count * height_interval);
                    // The key is the node number and the point is the top-left of the circle's
                    // box; Dictionary.Add throws on a repeated key, so each node number may appear
                    // only once across all levels.
                    point_li.Add(Convert.ToInt32( item[i]),new Point(width_count,heigh));//保存每个节点的坐标，供下一步作图使用
                    // Each node of a level with a parent gets a line from its own top centre to
                    // the bottom centre of the parent's circle. With radius 8 and spacings of 50,
                    // the first node of level 1 starts at (38, 80), and a parent at (30, 30) ends
                    // it at (38, 46). The parent must already be drawn, or the lookup throws
                    // KeyNotFoundException.
                    if (Convert.ToInt32(al_point[heigh_count])!=0)
                    {
                        Point temp_p = point_li[Convert.ToInt32( al_point[heigh_count])];
                        gr.DrawLine(pen,30+radius + i * width_interval, 30 + heigh_count * height_interval, radius + temp_p.X, radius*2 + temp_p.Y);

                    }
                }
                heigh_count++;
            }
            gr.Dispose();
            font.Dispose();
            pen.Dispose();
            lineCap.Dispose();
            // The old image is disposed only after the new one is assigned, so the PictureBox
            // never shows a disposed image.
            Image old_image = pictureBox1.Image;
            pictureBox1.Image = bt;//将图像显示在画图区
            if (old_image != null)
                old_image.Dispose();
        }
        /// <summary>
        /// 测试按钮
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
        }
       
        /// <summary>
        /// tab控件切换事件，切换时重新绑定datagridview
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Repeats the FRM or HSD binding, headers and sizing from Form3_Load each time that
            // tab is selected; the IRM and Graph tabs are not rebound.
            if (this.tabControl1.SelectedTab.Name == "FRM_tp")
            {
                dataGridView2.DataSource = matrix_dataset.Tables["FRM"];
                dataGridView2.ReadOnly = true;
                for (int i = 0; i < matrix_dataset.Tables["FRM"].Rows.Count; i++)
                {
                    dataGridView2.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                    dataGridView2.Rows[i].HeaderCell.Value = (i + 1).ToString();

                }
                dataGridView2.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
            else if (this.tabControl1.SelectedTab.Name == "HSD_tp")
            {//各级之间关系矩阵
                dataGridView3.DataSource = matrix_dataset.Tables["HSD"];
                dataGridView3.ReadOnly = true;
                for (int i = 0; i < matrix_dataset.Tables["HSD"].Rows.Count; i++)
                {
                    dataGridView3.Rows[i].HeaderCell.Value = "level" + (i + 1).ToString();
                }
                for (int j = 0; j < matrix_dataset.Tables["HSD"].Columns.Count; j++)
                {
                    dataGridView3.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                }
                dataGridView3.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
           
            

        }

        private void export_btn_Click(object sender, EventArgs e)
        {
            // Saves whatever picture draw_graph produced last.
            if (saveFileDialog1.ShowDialog()==DialogResult.OK)
            {
                string filename = saveFileDialog1.FileName;
                pictureBox1.Image.Save(filename);
                MessageBox.Show("Save successfully!");
            }
        }

        private void draw_btn_Click(object sender, EventArgs e)
        {
            int radius;
            int width_interval;
            int height_interval;
            // All three boxes must be non-empty and parse as integers; on the first failing check
            // a message is shown and the old picture stays.
            if (string.IsNullOrEmpty(radius_tb.Text) || string.IsNullOrEmpty(hor_padding_tb.Text) || string.IsNullOrEmpty(ver_padding_tb.Text))
            {
                MessageBox.Show("Please input width,height and line_heights");
                return;
            }
            if (!int.TryParse(radius_tb.Text, out radius))
            {
                MessageBox.Show("Please input width!");
                return;
            }
            if (!int.TryParse(hor_padding_tb.Text, out width_interval))
            {
                MessageBox.Show("Please input height!");
                return;
            }
            if (!int.TryParse(ver_padding_tb.Text, out height_interval))
            {
                MessageBox.Show("Please input line_height!");
                return;
            }
            draw_graph(radius, width_interval, height_interval);
        }
    }
}
