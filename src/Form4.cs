/*
 * Level editor for a 27×16 grid of named tiles. Data_input fills the grid either from a saved file
 * of 432 lines or with a starting floor of three land cells, and then places the character. A
 * palette button stores a tile name in selected. While a mouse button is held, each timer tick
 * writes that name into the cell under the cursor and repaints, and Form4_Paint draws every cell
 * from its name. Test opens Form1 on the grid and hides the editor until it closes, while Save and
 * Delete work on Workshop/<name>.txt, keyed by the name box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Game_2d_.Properties;


namespace Game_2d_
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Tile name the timer paints with; it is empty until a palette button is clicked, and
        /// nothing is painted while it is empty.
        /// </summary>
        string selected = "";
        /// <summary>
        /// The first index is the column (0–26) and the second the row (0–15); each cell holds a
        /// tile name such as "land", or "Null" when blank. Row j is drawn one row up, at y = (j -
        /// 1) * 50, so row 0 lies above the client area.
        /// </summary>
        string[,] map = new string[27, 16];
        /// <summary>
        /// True between MouseDown and MouseUp on the form; timer1_Tick polls it to decide whether
        /// to paint.
        /// </summary>
        bool mouse = false;
        public Form4()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the form is shown, because Paint reads map. With editing true the grid
        /// is read from path; with false a blank level starts and path is not read.
        /// </summary>
        public void Data_input(bool editing,string name,string path="")
        {

            if (editing == true)
            {
                // Reads in the same column-major order that save writes: column 0 rows 0–15, then
                // column 1, and so on, for 432 lines in all.
                StreamReader file = new StreamReader(path);
                for (int i = 0; i < 27; i++)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        map[i, j] = file.ReadLine();
                    }
                }
                file.Close();
                textBox1.Text = name;
                // A disabled name box marks the level as an existing file: Save then overwrites it
                // without checks and Delete removes it.
                textBox1.Enabled = false;
            }
            else
            {
                for (int i = 0; i < 27; i++)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        map[i, j] = "Null";
                    }
                }
                // Starting floor: the bottom row of the first three columns.
                map[0, 15] = "land";
                map[1, 15] = "land";
                map[2, 15] = "land";
                textBox1.Text = "";
            }

            // Set after both branches, so whatever a loaded file held in this cell is replaced by
            // the character's start, just above cell [1, 15].
            map[1, 14] = "char";
        }
        private void Form4_Load(object sender, EventArgs e)
        {
            //JUST TO CHANGE THIS FORM'S SIZE AND BUTTON
            Size = new Size(500, 500 + 119);
            // Palette buttons stack in one column at x = 1400, 90 pixels apart, to the right of
            // the 1350-pixel-wide grid.
            Land.Location = new Point(775 + 625, 20);
            Land.Size = new Size(70, 70);
            Land.Image = new Bitmap(Resources.Assets__1_, 70, 70);
            Land.Text = "";
            Spring.Location = new Point(775 + 625, 110);
            Spring.Size = new Size(70, 70);
            Spring.Image = new Bitmap(Resources.Spring_4, 70, 70);
            Spring.Text = "";
            Boost.Location = new Point(775 + 625, 200);
            Boost.Size = new Size(70, 70);
            Boost.Image = new Bitmap(Resources.SpeedBoost, 70, 70);
            Boost.Text = "";
            Spike.Location = new Point(775 + 625, 290);
            Spike.Size = new Size(70, 70);
            Spike.Image = new Bitmap(Resources.Saw_1, 70, 70);
            Spike.Text = "";
            FallingBlock.Location = new Point(775 + 625, 380);
            FallingBlock.Size = new Size(70, 70);
            FallingBlock.Image = new Bitmap(Resources.FallingBlock, 70, 70);
            FallingBlock.Text = "";
            Win.Location = new Point(775 + 625, 470);
            Win.Size = new Size(70, 70);
            Win.Image = new Bitmap(Resources.Chrome_red_painted_swatch_203_FB, 70, 70);
            Win.Text = "";
            Erase.Location = new Point(775 + 625, 560);
            Erase.Size = new Size(70, 70);
            Erase.Image = new Bitmap(Resources.erase, 70, 70);
            Erase.Text = "";

            timer1.Start();

            Test.Location = new Point(775 + 625, 650);
            Test.Size = new Size(70, 70);
            Test.Text = "Test";

            // The name box and the Save, Exit and Delete buttons sit in a row near y = 765, below
            // the grid's 750-pixel height.
            label1.Location = new Point(20, 770);
            textBox1.Location = new Point(85, 767);

            SaveButton.Location = new Point(450, 763);
            Delete.Location = new Point(750, 763);
            Exit.Location = new Point(600, 763);
            timer1.Start();
            Invalidate();

            
        }

        private void Form4_Paint(object sender, PaintEventArgs e)
        {
            // 27 vertical lines at x = 50…1350 and 15 horizontal ones at y = 50…750 mark the cell
            // edges.
            Pen p = new Pen(Color.Black, 1);
            for (int i = 0; i < 27; i++)
            {
                e.Graphics.DrawLine(p, (50 * i) + 50, 0, (50 * i) + 50, 750);
            }
            for (int j = 0; j < 15; j++)
            {
                e.Graphics.DrawLine(p, 0, (50 * j) + 50, 50 * 27, (50 * j) + 50);
            }
            p.Dispose();
            // Each cell is matched against every known name. A name with no branch, such as
            // "erase" or "Null", draws nothing, which is how erased cells appear blank. Each tile
            // image is disposed right after it is drawn.
            for (int i = 0; i < 27; i++)
            {
                for (int j = 0; j < 16; j++)
                {
                    if (map[i, j] == "land")
                    {
                        using (Bitmap tile = Resources.Assets__1_) e.Graphics.DrawImage(tile, i * 50, (j - 1) * 50, 50, 50);
                    }
                    if (map[i, j] == "spring")
                    {
                        using (Bitmap tile = Resources.Spring_2) e.Graphics.DrawImage(tile, i * 50, (j - 1) * 50, 50, 50);
                    }
                    if (map[i, j] == "boost")
                    {
                        // Boost tiles are drawn as a 20-pixel strip at the bottom of the cell, 30
                        // pixels down.
                        using (Bitmap tile = Resources.SpeedBoost) e.Graphics.DrawImage(tile, i * 50, (j - 1) * 50 + 30, 50, 20);
                    }
                    if (map[i, j] == "spike")
                    {
                        using (Bitmap tile = Resources.Saw_1) e.Graphics.DrawImage(tile, i * 50, (j - 1) * 50, 50, 50);
                    }
                    if (map[i, j] == "win")
                    {
                        using (Bitmap tile = Resources.Chrome_red_painted_swatch_203_FB) e.Graphics.DrawImage(tile, i * 50, (j - 1) * 50, 50, 50);
                    }
                    if (map[i, j] == "char")
                    {
                        // The character is drawn 40 pixels wide, against 50 for tiles.
                        using (Bitmap tile = Resources.idle_0) e.Graphics.DrawImage(tile, i * 50, (j - 1) * 50, 40, 50);
                    }
                    if (map[i, j] == "falling")
                    {
                        using (Bitmap tile = Resources.FallingBlock) e.Graphics.DrawImage(tile, i * 50, (j - 1) * 50, 50, 50);
                    }
                }
            }
        }

        private void Land_Click(object sender, EventArgs e)
        {
            selected = "land";
        }

        private void Spring_Click(object sender, EventArgs e)
        {
            selected = "spring";
        }

        private void Boost_Click(object sender, EventArgs e)
        {
            selected = "boost";
        }

        private void Spike_Click(object sender, EventArgs e)
        {
            selected = "spike";
        }

        private void Win_Click(object sender, EventArgs e)
        {
            selected = "win";
        }

        private void Erase_Click(object sender, EventArgs e)
        {
            selected = "erase";
        }

        private void FallingBlock_Click(object sender, EventArgs e)
        {
            selected = "falling";
        }
        private void Form4_MouseClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Clears a falling block directly left and right of a painted cell; column 0 has no left
        /// neighbour, and the catch swallows the out-of-range error on column 26.
        /// </summary>
        private void check(int a,int b)
        {
            try
            {
                if (a > 0 && map[a - 1, b] == "falling")
                {
                    map[a - 1, b] = "null";
                }
                if (map[a + 1, b] == "falling")
                {
                    map[a + 1, b] = "null";
                }
            }
            catch
            {

            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (mouse && selected != "")
            {
                
                // Uses client coordinates, so the cell is right wherever the window sits; the +1
                // is the row shift used in painting.
                Point cursor = PointToClient(Control.MousePosition);
                // Example: a cursor at (120, 260) gives x = 2 and y = 6, and row 6 is drawn from y
                // = 250 to 300, which holds 260.
                int x = cursor.X / 50;
                int y = (cursor.Y / 50) + 1;
                // A point left of or above the client area is no cell.
                if (cursor.X >= 0 && cursor.Y >= 0 && x < 27 && y < 16)
                {
                    // Skipping unchanged cells stops a held button from repainting the whole form
                    // on every tick.
                    if (map[x, y] != selected)
                    {
                        map[x, y] = selected;
                        // Painting any tile, falling blocks included, clears the falling blocks
                        // directly left and right of it.
                        check(x, y);
                        Invalidate();
                    }
                }

            }

        }

        private void Form4_MouseDown(object sender, MouseEventArgs e)
        {
            mouse = true;
        }

        private void Form4_MouseUp(object sender, MouseEventArgs e)
        {
            mouse = false;
        }

        /// <summary>
        /// The editor hides and stops painting while the test game runs; form_FormClosed reverses
        /// both.
        /// </summary>
        private void Test_Click(object sender, EventArgs e)
        {
            // Hands the grid and the typed name to Form1 for a test run.
            Form1 form = new Form1();
            form.Data_input(map, false, textBox1.Text, null);
            form.FormClosed += form_FormClosed;
            form.Show();
            timer1.Stop();
            Hide();

        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Show();
            WindowState = FormWindowState.Maximized;
            timer1.Start();
        }

        /// <summary>
        /// Writes one tile name per line, column by column, 432 lines in all: the layout Data_input
        /// reads back. An existing file at path is overwritten, and the StreamWriter constructor
        /// throws if the Workshop folder is absent.
        /// </summary>
        private void save(string path)
        {
            StreamWriter file = new StreamWriter(path);
            for (int i = 0; i < 27; i++)
            {
                for (int j = 0; j < 16; j++)
                {
                    file.WriteLine(map[i, j]);
                }
            }
            file.Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A new level (name box enabled) is saved only under a non-empty name that no file in
            // Workshop already uses. When the name is rejected, the form stays open so the name
            // can be changed.
            if (textBox1.Enabled==true)
            {
                if(textBox1.Text=="")
                {
                    MessageBox.Show("Level Name Invalid (Level Name Empty)");

                }
                else if (File.Exists("Workshop/" + textBox1.Text + ".txt") == true)
                {
                    MessageBox.Show("Level Name Invalid (please change level name)");

                }
                else
                {
                    save("Workshop/" + textBox1.Text + ".txt");
                    MessageBox.Show("Save successful");
                    Close();
                }
            }
            else
            {
                // An edited level overwrites its own file under the locked name.
                save("Workshop/" + textBox1.Text + ".txt");
                MessageBox.Show("Save successful");
                Close();
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Only an edited level has a file of its own; a new level's name box may hold the
            // name of another level.
            if (textBox1.Enabled == false)
            {
                File.Delete("Workshop/" + textBox1.Text + ".txt");
            }
            // The message is shown and the form closed for a new level too, where no file is
            // removed.
            MessageBox.Show("Map Deleted");
            Close();
        }
    }
}
