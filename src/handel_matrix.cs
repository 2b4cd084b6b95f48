/*
 * Holds the static steps of a level analysis on a square 0/1 relation matrix, plus conversions
 * between DataGridView, DataTable, int[,] and lists of levels. The Warshall method turns an
 * adjacency matrix into a reachability matrix. Skeleton_Matrix_Algorithm reduces that to direct
 * links. Level_Distribution and Level_Point group the linked nodes into levels with one target
 * node per level, and Generate_Tree builds a TreeNode hierarchy from those two. Index i always
 * stands for node i + 1. No state is kept; each method returns a new array, list or table.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Icm2_0
{
    class handel_matrix
    {
        /// <summary>
        /// DataGridView转DataTable
        /// </summary>
        /// <param name="dgv">要转换的DataGridView</param>
        /// <returns></returns>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            // Columns are untyped and named after the grid columns, and every cell is copied as
            // text; Convert.ToString turns a null cell into an empty string. Rows.Count includes
            // the new-row placeholder when the grid allows adding rows, which then becomes a row
            // of empty strings.
            DataTable dt = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].Name);
                dt.Columns.Add(dc);
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// 表格datatable转二维int数组
        /// </summary>
        /// <param name="dt">要转换的DataTable</param>
        /// <param name="weidu">数组长度</param>
        /// <returns></returns>
        public static int[,] table_to_int_array(DataTable dt,int weidu)
        {
            // The result is always weidu × weidu; cells outside the table stay 0, and a table with
            // more than weidu rows or columns throws IndexOutOfRangeException. Every cell must
            // hold a value Convert.ToInt32 accepts.
            int[,] martix=new int[weidu,weidu];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    martix[i, j]=Convert.ToInt32(dt.Rows[i][j]);
                }
            }
            return martix;
        }
        /// <summary>
        /// 二维ArrayList数组转DataTable
        /// </summary>
        /// <param name="level_list">level分级后的结果</param>
        /// <param name="table_name">表格名称</param>
        /// <returns></returns>
        public static DataTable array_list_array_to_table(ArrayList[] level_list,string table_name)
        {
            // The widest level sets the column count. For levels [3] and [2, 4], the columns are
            // Node1 and Node2, and the first row leaves Node2 as DBNull.
            int max_count = 0;//用于计数
            foreach (var item in level_list)//遍历level分级结果数组
            {
                max_count = max_count > item.Count ? max_count : item.Count;//求出最大列数
            }
            DataTable dt = new DataTable(table_name);
            for (int i = 1; i <= max_count; i++)//根据分级结果中最大节点数来添加列
            {
                dt.Columns.Add("Node" + i.ToString(), System.Type.GetType("System.Int32"));
            }
            for (int i = 0; i < level_list.Length; i++)//遍历分级结果数组
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < level_list[i].Count; j++)//遍历当前级中的所有值
                {
                    dr[j] = level_list[i][j];//依次添加
                }

                dt.Rows.Add(dr);//添加行（层）
            }
            return dt;
        }
        /// <summary>
        /// 二维int数组转datatable
        /// </summary>
        /// <param name="array">要转换的二维int数组</param>
        /// <param name="table_name">表格名称</param>
        /// <returns></returns>
        public static DataTable array_to_table(int[,] array,string table_name)
        {
            // Only dimension 0 is read, so the array is taken as square, with columns named "1" to
            // "n".
            int length = array.GetLength(0);//获取数组长度

            DataTable dt = new DataTable(table_name);//初始化datatable
            for (int i = 1; i <= length; i++)
            {
                dt.Columns.Add(i.ToString(), System.Type.GetType("System.Int32"));//添加列
            }
            for (int i = 0; i < length; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < length; j++)
                {
                    dr[j] = array[i, j];//逐列添加
                }

                dt.Rows.Add(dr);//添加行
            }
            return dt;
        }



        /// <summary>
        /// 创建可达矩阵（Warshall算法）
        /// </summary>
        /// <param name="relationship_Matrix">邻接矩阵</param>
        public static int[,] Transitive_Closure_Matrix_Warshall_Alogrithm(int[,] relationship_Matrix)
        {
            int n = relationship_Matrix.GetLength(0);
            // Works on a copy, so the caller's matrix is not changed.
            int[,] temp_Matrix = new int[n, n];
            for (int i = 0; i < n; i++)//初始赋值
                for (int j = 0; j < n; j++)
                    temp_Matrix[i, j] = relationship_Matrix[i, j];

            // j is the intermediate node. Every row i that reaches j is ORed with row j, so after
            // pass j all paths through nodes 1 to j + 1 are recorded. For edges 1→2 and 2→3, pass
            // j = 1 finds a 1 at [0,1] and ORs row 1 into row 0, which sets [0,2]. The test needs
            // exactly 1, while the OR treats any nonzero value as 1.
            for (int j = 0; j < n; j++)
                for (int i = 0; i < n; i++)
                {
                    if (temp_Matrix[i, j] == 1)//第j列中有1则该行与其他行相加
                    {
                        for (int k = 0; k < n; k++)
                            temp_Matrix[i, k] = temp_Matrix[i, k] == 0 && temp_Matrix[j, k] == 0 ? 0 : 1;//逻辑或运算
                    }

                }
            return temp_Matrix;
        }
        /// <summary>
        /// 创建傻瓜矩阵（可达矩阵开平方）
        /// </summary>
        /// <param name="transitive_Matrix">可达矩阵</param>
        public static int[,] Skeleton_Matrix_Algorithm(int[,] transitive_Matrix)
        {
            int n = transitive_Matrix.GetLength(0);
            int[,] temp_Matrix = new int[n, n];
            // square_Matrix becomes the Boolean product R·R. Each partial sum is clamped to 1, so
            // [i,k] is 1 when some j has R[i,j] and R[j,k].
            int[,] square_Matrix = new int[n, n];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    temp_Matrix[i, j] = transitive_Matrix[i, j];
            for (int i = 0; i < n; i++)
                for (int k = 0; k < n; k++)
                {
                    square_Matrix[i, k] = 0;
                    for (int j = 0; j < n; j++)//矩阵开平方运算
                    {
                        square_Matrix[i, k] += transitive_Matrix[i, j] * transitive_Matrix[j, k];
                        if (square_Matrix[i, k] > 0)
                            square_Matrix[i, k] = 1;
                    }
                }
            // In a transitive R, R·R has a 1 only where R has one, so the difference stays 0/1 and
            // drops every pair that is also reachable through some node j. For 1→2→3, R = [0,1,1;
            // 0,0,1; 0,0,0] and R·R sets only [0,2], which leaves the direct links 1→2 and 2→3.
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    temp_Matrix[i, j] -= square_Matrix[i, j];//可达矩阵开平方后结果矩阵的要素介于0与1之间
            return temp_Matrix;
        }
        /// <summary>
        /// 要素级别分配算法
        /// </summary>
        /// <param name="skeleton_Matrix">傻瓜矩阵</param>
        public static ArrayList[] Level_Distribution(int[,] skeleton_Matrix)
        {
            int n = skeleton_Matrix.GetLength(0);
            bool[] judge_Matrix = new bool[n];
            // Bucket 0 collects nodes that were never placed; bucket n − j collects the rows that
            // have a 1 in column j.
            ArrayList[] level_Matrix = new ArrayList[n + 1];//定义数组长度
            int flag = 1;//定义标志
            for (int i = 0; i < n + 1; i++)//初始化
                level_Matrix[i] = new ArrayList();//创建集合
            // Columns are scanned from last to first, so bucket 1 holds the nodes pointing at node
            // n, bucket 2 those pointing at node n − 1, and so on. A node with 1s in several
            // columns lands in several buckets.
            for (int j = n - 1; j >= 0; j--)//遍历列
            {
                for (int i = 0; i < n; i++)//遍历行
                {
                    if (skeleton_Matrix[i, j] == 1)//如果行列交叉点为1的话
                    {//i为自变量之间的关系，j为因变量之间的关系；
                     //i可以推出j 
                        level_Matrix[flag].Add(i + 1);//那么就把i节点加在集合对应标志下
                        judge_Matrix[i] = true;//并且这个节点的被扫描标志设置为true
                    }
                  
                }
                flag++;//每次扫描一列下一个标志就要自增
                
            }
            // Nodes with no 1 in their row go to bucket 0, which becomes the first level after
            // compaction.
            for (int i = 0; i < n; i++)//判断是否所有要素都在图中，判断矩阵中若全部scan标志均为true，说明所有节点都被分配。
            {
                if (judge_Matrix[i] == false)
                {
                    level_Matrix[0].Add(i + 1);
                    judge_Matrix[i] = true;
                }
                    
            }


            // Empty buckets are dropped and order is kept: bucket 0 comes first, then buckets 1 to
            // n.
            int temp = 0;
            foreach (var item in level_Matrix)//统计数组中一共有多少层在用
            {
                if (item.Count > 0)
                    temp += 1;
            }
            ArrayList[] level_Matrix1 = new ArrayList[temp];//定义长度（实际大小）
            ArrayList level_point = new ArrayList();
            level_point.Add(0);
            for (int i = 0; i < temp; i++)//初始化
                level_Matrix1[i] = new ArrayList();
            temp = 0;
            foreach (var item in level_Matrix)//将所有级别的要素层全部剔除
            {
                if (item.Count > 0)
                {
                    for (int i = 0; i < item.Count; i++)
                        level_Matrix1[temp].Add(item[i]);

                    temp += 1;
                }
            }
            flag = 1;
            // Replays the bucket order: for each non-empty bucket k ≥ 1 it appends target node n −
            // k + 1. When bucket 0 is non-empty, level_point[m] is the node that compacted level m
            // points to. For 1→2→3, the buckets are 0:[3], 1:[2], 2:[1], 3:[], which gives levels
            // [3], [2], [1] and level_point [0, 3, 2].
            for (int i = n - 1; i >= 0; i--)//找出各层对应的父节点（指向）
            {
                if (level_Matrix[flag++].Count > 0)
                    level_point.Add(i + 1);//标志位下标与节点一一相对（每层都有一个节点指向），依次添加标志位指向的“父亲”节点
            }
            temp = 1;
            // Writes each level and its target to standard output; the returned levels do not
            // depend on this.
            Console.WriteLine("系统要素级别分配图（该层所指向的上级节点如果是0，表示该层为第一级）：\n");
            foreach (var item in level_Matrix1)
            {
                Console.Write("第" + temp + "级： ");//统一输出
                for (int i = 0; i < item.Count; i++)
                    Console.Write(item[i] + " ");

                temp++;
                Console.WriteLine("    该层指向上层的节点是：" + level_point[temp - 2]);
            }
            return level_Matrix1;//返回层级结果数组
        }
        /// <summary>
        /// Rebuilds the same buckets as Level_Distribution from skeleton_Matrix and returns only
        /// the target list. For the same matrix its entries line up with that method's levels,
        /// giving [0, 3, 2] for the chain 1→2→3.
        /// </summary>
        public static ArrayList Level_Point(ArrayList[] al_level, int[,] skeleton_Matrix)
        {
            int n = skeleton_Matrix.GetLength(0);
            ArrayList[] level_Matrix = new ArrayList[n + 1];//定义数组长度
            ArrayList level_point = new ArrayList();
            level_point.Add(0);
            bool[] judge_Matrix = new bool[n];
            int flag = 1;
            for (int i = 0; i < n + 1; i++)//初始化
                level_Matrix[i] = new ArrayList();//创建集合
            for (int j = n - 1; j >= 0; j--)//遍历列
            {
                for (int i = 0; i < n; i++)//遍历行
                {
                    if (skeleton_Matrix[i, j] == 1)//如果行列交叉点为1的话
                    {//i为自变量之间的关系，j为因变量之间的关系；
                     //i可以推出j 
                        level_Matrix[flag].Add(i + 1);//那么就把i节点加在集合对应标志下
                        judge_Matrix[i] = true;//并且这个节点的被扫描标志设置为true
                    }

                }
                flag++;//每次扫描一列下一个标志就要自增

            }
            for (int i = 0; i < n; i++)//判断是否所有要素都在图中，判断矩阵中若全部scan标志均为true，说明所有节点都被分配。
            {
                if (judge_Matrix[i] == false)
                {
                    level_Matrix[0].Add(i + 1);
                    judge_Matrix[i] = true;
                }
              
            }
            flag = 1;
            for (int i = n - 1; i >= 0; i--)//找出各层对应的父节点（指向）
            {
                if (level_Matrix[flag++].Count > 0)
                    level_point.Add(i + 1);//标志位下标与节点一一相对（每层都有一个节点指向），依次添加标志位指向的“父亲”节点
            }
            return level_point;
        }

        /// <summary>
        /// 生成树方法
        /// </summary>
        /// <param name="al_level"></param>
        /// <param name="al_point"></param>
        /// <returns></returns>
        public static TreeNode Generate_Tree(ArrayList[] al_level,ArrayList al_point)
        {
            // Only the first node of level 0 becomes the root; any other level-0 nodes are left
            // out. Texts are compared as strings, so each al_point entry must print the same as
            // the level entry it names.
            TreeNode root_node = new TreeNode();
            root_node.Text = al_level[0][0] + "";
            TreeNode temp_node = root_node;
            // Levels run from 1 to Length-1.
            for (int i = 1; i < al_level.Length; i++)
            {
                // From level 2 on, temp_node sits on the first node of the previous level, and its
                // parent's children are that previous level. The child whose text equals
                // al_point[i] receives level i. For levels [3], [2], [1] and al_point [0, 3, 2],
                // level 2 searches under root 3, finds 2 and adds 1 beneath it.
                if (temp_node.Parent!=null)
                {
                    // If no child matches, level i is not added and temp_node stays on this
                    // parent. The next level is then searched one level higher, or, once temp_node
                    // is the root, added under the root.
                    temp_node = temp_node.Parent;
                    foreach (TreeNode node in temp_node.Nodes)
                    {
                        if (node.Text.Equals(al_point[i]+""))
                        {
                            for (int j = 0; j < al_level[i].Count; j++)
                            {
                                TreeNode new_node = new TreeNode();
                                new_node.Text = al_level[i][j]+"";
                                node.Nodes.Add(new_node);
                            }
                            // temp_node moves to a node of this level, as the next pass expects.
                            temp_node = node.Nodes[0];
                            break;
                        }
                    }
                }
                else
                {
                    // Level 1 is attached to the root without reading al_point[1].
                    for (int j = 0; j < al_level[i].Count; j++)
                    {
                        TreeNode new_node = new TreeNode();
                        new_node.Text = al_level[i][j]+"";
                        root_node.Nodes.Add(new_node);
                    }
                    foreach (TreeNode node in root_node.Nodes)
                    {
                        // Level 1 hangs under the root itself, so temp_node moves to the first
                        // node of level 1. The next pass goes back to its parent to find where to
                        // attach.
                        if (node.Text.Equals(al_level[i][0]+""))
                        {
                            temp_node = node;
                            break;
                        }
                    }
                }
               
            }
            return root_node;
        }
    }
}
