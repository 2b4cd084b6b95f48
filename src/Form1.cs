using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Icm2_0
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 生成n×n的关系矩阵，所有格子初始为0
        /// </summary>
        private void create_btn_Click(object sender, EventArgs e)
        {
            int n = 0;
            if (string.IsNullOrEmpty(num_tb.Text))
            {
                MessageBox.Show("Please input the number of elements");
                return;
            }
            if (!int.TryParse(num_tb.Text, out n))
            {
                MessageBox.Show("Please input the number of elements!");
                return;
            }
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Clear();
            for (int i = 1; i <= n; i++)
            {
                // Columns are named "1".."n", as array_to_table names them.
                dataGridView1.Columns.Add(i.ToString(), i.ToString());
            }
            for (int i = 0; i < n; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                for (int j = 0; j < n; j++)
                {
                    dataGridView1.Rows[i].Cells[j].Value = "0";
                }
            }
        }
        /// <summary>
        /// 分析：可达矩阵、傻瓜矩阵、级别分配、各层父节点，然后打开分析窗口
        /// </summary>
        private void analyse_btn_Click(object sender, EventArgs e)
        {
            int n = dataGridView1.Columns.Count;
            DataTable table = handel_matrix.GetDgvToTable(dataGridView1);
            int[,] relation = handel_matrix.table_to_int_array(table, n);
            int[,] reachability = handel_matrix.Transitive_Closure_Matrix_Warshall_Alogrithm(relation);
            int[,] skeleton = handel_matrix.Skeleton_Matrix_Algorithm(reachability);
            ArrayList[] levels = handel_matrix.Level_Distribution(skeleton);
            ArrayList points = handel_matrix.Level_Point(levels, skeleton);
            DataSet dataset = new DataSet();
            dataset.Tables.Add(handel_matrix.array_to_table(relation, "IRM"));
            dataset.Tables.Add(handel_matrix.array_to_table(reachability, "FRM"));
            dataset.Tables.Add(handel_matrix.array_list_array_to_table(levels, "HSD"));
            Form3 form3 = new Form3(dataset, levels, points);
            form3.ShowDialog(this);
        }
    }
}
