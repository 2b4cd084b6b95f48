using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Icm2_0.Tests
{
    /// <summary>
    /// The jobs as a user runs them: the main window, the Analysis window it opens, and the
    /// dialogs that these open, each answered by a timer so that none stays open.
    /// </summary>
    public class WindowTests
    {
        static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Presses the button; every form that opens meanwhile is handed once to answer, which
        /// must close it. Returns the forms that were answered.
        /// </summary>
        static List<Form> click(Button button, Action<Form> answer)
        {
            List<Form> answered = Application.OpenForms.Cast<Form>().ToList();
            int already = answered.Count;
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !answered.Contains(f)).ToList())
                {
                    answered.Add(form);
                    try { answer(form); }
                    catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                }
                timer.Start();
            };
            timer.Start();
            button.PerformClick();
            timer.Dispose();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            return answered.Skip(already).ToList();
        }

        /// <summary>
        /// Enters an n × n matrix in the main window with 1 at each (row, column) of links, presses
        /// Analyse and hands the Analysis window to check.
        /// </summary>
        static void analyse(int n, int[,] links, Action<Form3> check)
        {
            using (Form1 form1 = new Form1())
            {
                form1.Show();
                find<TextBox>(form1, "num_tb").Text = n.ToString();
                find<Button>(form1, "create_btn").PerformClick();
                DataGridView grid = find<DataGridView>(form1, "dataGridView1");
                for (int i = 0; i < links.GetLength(0); i++)
                    grid.Rows[links[i, 0] - 1].Cells[links[i, 1] - 1].Value = "1";
                List<Form> opened = click(find<Button>(form1, "analyse_btn"), form =>
                {
                    check((Form3)form);
                    form.Close();
                });
                Assert.Single(opened);
            }
        }

        // A button acts only on a tab that is shown, as it does for the user.
        static void show_graph(Form3 form3)
        {
            find<TabControl>(form3, "tabControl1").SelectedTab = find<TabPage>(form3, "Graph_tp");
        }

        static string[] row(DataGridView grid, int i)
        {
            return grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        // 1→2, 2→3: a chain.
        static readonly int[,] chain = { { 1, 2 }, { 2, 3 } };
        // 1→3, 2→3, 3→4: the third level holds two nodes.
        static readonly int[,] branching = { { 1, 3 }, { 2, 3 }, { 3, 4 } };

        [Fact]
        public void create_fills_the_grid_with_zeros_and_analyse_shows_each_table_in_its_tab()
        {
            using (Form1 form1 = new Form1())
            {
                form1.Show();
                find<TextBox>(form1, "num_tb").Text = "3";
                find<Button>(form1, "create_btn").PerformClick();
                DataGridView grid = find<DataGridView>(form1, "dataGridView1");
                Assert.Equal(new[] { "1", "2", "3" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                Assert.Equal(new[] { "1", "2", "3" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(new[] { "1", "2", "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
                Assert.All(Enumerable.Range(0, 3), i => Assert.Equal(new[] { "0", "0", "0" }, row(grid, i)));
            }
            analyse(3, chain, form3 =>
            {
                DataGridView irm = find<DataGridView>(form3, "dataGridView1");
                Assert.Equal(new[] { "0", "1", "0" }, row(irm, 0));
                Assert.Equal(new[] { "0", "0", "1" }, row(irm, 1));
                Assert.Equal(new[] { "1", "2", "3" }, irm.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
                TabControl tabs = find<TabControl>(form3, "tabControl1");
                DataGridView frm = find<DataGridView>(form3, "dataGridView2");
                frm.DataSource = null;
                tabs.SelectedTab = find<TabPage>(form3, "FRM_tp");
                Assert.Equal(new[] { "0", "1", "1" }, row(frm, 0));
                Assert.Equal("3", frm.Rows[2].HeaderCell.Value);
                DataGridView hsd = find<DataGridView>(form3, "dataGridView3");
                hsd.DataSource = null;
                tabs.SelectedTab = find<TabPage>(form3, "HSD_tp");
                Assert.Equal(new[] { "3", "2", "1" }, Enumerable.Range(0, 3).Select(i => row(hsd, i).Single()));
                Assert.Equal(new[] { "level1", "level2", "level3" }, hsd.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
            });
        }

        [Fact]
        public void the_graph_is_drawn_on_load_and_draw_redraws_it_with_the_typed_values()
        {
            analyse(4, branching, form3 =>
            {
                show_graph(form3);
                PictureBox picture = find<PictureBox>(form3, "pictureBox1");
                // Radius 8 and paddings 50: node 2 is the second of the third level, at (80, 130).
                Bitmap on_load = (Bitmap)picture.Image;
                Assert.NotEqual(0, on_load.GetPixel(80, 138).A);
                Assert.Equal(0, on_load.GetPixel(330, 440).A);
                find<TextBox>(form3, "radius_tb").Text = "10";
                find<TextBox>(form3, "hor_padding_tb").Text = "300";
                find<TextBox>(form3, "ver_padding_tb").Text = "200";
                find<Button>(form3, "draw_btn").PerformClick();
                // Three levels of 200, the 30-pixel margin and a circle of 20 make the picture 650
                // high, and node 2 moves to (330, 430).
                Bitmap redrawn = (Bitmap)picture.Image;
                Assert.Equal(650, redrawn.Height);
                Assert.NotEqual(0, redrawn.GetPixel(330, 440).A);
                Assert.NotEqual(0, redrawn.GetPixel(350, 440).A);
            });
        }

        [Fact]
        public void draw_with_an_empty_or_non_numeric_box_shows_a_message_and_keeps_the_graph()
        {
            analyse(3, chain, form3 =>
            {
                show_graph(form3);
                PictureBox picture = find<PictureBox>(form3, "pictureBox1");
                Image on_load = picture.Image;
                find<TextBox>(form3, "radius_tb").Text = "";
                find<TextBox>(form3, "hor_padding_tb").Text = "50";
                find<TextBox>(form3, "ver_padding_tb").Text = "50";
                Assert.Single(click(find<Button>(form3, "draw_btn"), message => message.Close()));
                find<TextBox>(form3, "radius_tb").Text = "8";
                find<TextBox>(form3, "ver_padding_tb").Text = "high";
                Assert.Single(click(find<Button>(form3, "draw_btn"), message => message.Close()));
                Assert.Same(on_load, picture.Image);
            });
        }

        [Fact]
        public void export_writes_the_graph_to_the_chosen_file()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            try
            {
                analyse(3, chain, form3 =>
                {
                    show_graph(form3);
                    List<Form> opened = click(find<Button>(form3, "export_btn"), dialog =>
                    {
                        List<Control> controls = dialog.Controls.Cast<Control>().ToList();
                        if (!controls.Any(c => c.Text == "Save"))
                        {
                            dialog.Close();
                            return;
                        }
                        // The file name box is the empty one of the dialog's two combo boxes.
                        controls.OfType<ComboBox>().Single(c => c.Text == "").Text = file;
                        controls.OfType<Button>().Single(c => c.Text == "Save").PerformClick();
                    });
                    // The save dialog, then the message.
                    Assert.Equal(2, opened.Count);
                    using (Image saved = Image.FromFile(file))
                        Assert.Equal(find<PictureBox>(form3, "pictureBox1").Image.Size, saved.Size);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
