/*
 * Runs a game menu in one window by changing which of its controls are visible, rather than
 * opening new menu windows: a name-entry screen, the main menu, a workshop menu and a six-slot map
 * list. The field tab records the current screen for Back_Click, while Select records the mode
 * (play workshop, edit workshop, campaign) that Map1_Click and Open read to decide what to launch
 * and what to do when it closes. Map lists come from Directory.GetFiles on the Workshop or
 * Campaign folder and are paged six at a time through numb. Child forms are wired to Open through
 * FormClosed, which shows this menu again and, after a finished run, appends the time and player
 * name to the map file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Game_2d_
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Player name written after each recorded run; it stays "N/A" when the name box is left
        /// empty.
        /// </summary>
        string Pname = "N/A";

        /// <summary>
        /// Paths from the last folder listing. Next_Click and Prev_Click index into it with numb,
        /// so Play_Click, Edits or Campaign_Click must fill it before any paging.
        /// </summary>
        string[] fileArray;
        /// <summary>
        /// Current screen, read only by Back_Click to choose which screen to return to.
        /// </summary>
        string tab = "Main";
        /// <summary>
        /// Mode read by Map1_Click and Open. The value "Workshop" set by WorkshopForm matches no
        /// branch in either method, so a Form4 opened from Create just returns to the menu when it
        /// closes.
        /// </summary>
        string Select = "";

        /// <summary>
        /// Index into fileArray of the file shown in Map1. It moves in steps of 6 and is reset to 0
        /// whenever a new list is loaded.
        /// </summary>
        int numb = 0;
        int length = 0;


        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides every menu control but leaves the name-entry controls (label2, label3, textBox1,
        /// button1) alone, since only button1_Click hides those. Each screen method calls this
        /// first and then shows its own set.
        /// </summary>
        private void DeleteForm()
        {
            Map1.Hide();
            Map2.Hide();
            Map3.Hide();
            Map4.Hide();
            Map5.Hide();
            Map6.Hide();
            Create.Hide();
            Play.Hide();
            Edit.Hide();
            label1.Hide();
            Back.Hide();
            Next.Hide();
            Prev.Hide();
            Campaign.Hide();
            Workshop.Hide();
            Exit.Hide();
        }

        private void MainForm()
        {
            DeleteForm();
            Campaign.Show();
            Workshop.Show();
            Exit.Show();
            Edit.Hide();
            Back.Hide();
            tab = "Main";
        }

        private void WorkshopForm()
        {
            DeleteForm();
            Create.Show();
            Play.Show();
            Edit.Show();
            Back.Show();
            tab = "Workshop";
            Select = "Workshop";
        }

        /// <summary>
        /// Shows the six map slots and routes their clicks to Map1_Click. Removing the handler
        /// before adding it keeps exactly one subscription on Map2 to Map6 however often this
        /// screen opens; removing a handler that was never added does nothing, and Map1 is already
        /// wired in the designer.
        /// </summary>
        private void MapSelection()
        {
            numb = 0;
            DeleteForm();
            Map1.Show();
            Map2.Show();
            Map2.Click -= Map1_Click;
            Map2.Click += Map1_Click;
            Map3.Show();
            Map3.Click -= Map1_Click;
            Map3.Click += Map1_Click;
            Map4.Show();
            Map4.Click -= Map1_Click;
            Map4.Click += Map1_Click;
            Map5.Show();
            Map5.Click -= Map1_Click;
            Map5.Click += Map1_Click;
            Map6.Show();
            Map6.Click -= Map1_Click;
            Map6.Click += Map1_Click;
            Back.Show();
            // Next and Prev start hidden; the method that loads the list shows Next only if a
            // seventh file exists.
            Next.Hide();
            Prev.Hide();
            tab = "MapSelection";
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Transparent backgrounds on label2, label3 and Play let the background image show
            // through them.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.White;
            label3.BackColor = Color.Transparent;
            label3.ForeColor = Color.White;
            Play.BackColor = Color.Transparent;
            // The background is a new Bitmap built from the resource image rather than the
            // resource object itself, which is released once copied.
            using (Bitmap background = Properties.Resources.GameBackground)
            {
                this.BackgroundImage = new Bitmap(background);
            }
            // Calling MainForm and then hiding its three buttons leaves only the name-entry
            // controls visible at startup. Exit sits at the same spot as button1, so it must stay
            // hidden until the name is confirmed.
            MainForm();
            Campaign.Hide();
            Workshop.Hide();
            Exit.Hide();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            WorkshopForm();
        }

        private void Play_Click(object sender, EventArgs e)
        {
            MapSelection();
            Select = "PlayW";
            // The folder path is relative to the process's working directory.
            fileArray = Directory.GetFiles("Workshop");
            numb = 0;
            length = fileArray.Length;
            Map1.Text = "Empty";
            Map2.Text = "Empty";
            Map3.Text = "Empty";
            Map4.Text = "Empty";
            Map5.Text = "Empty";
            Map6.Text = "Empty";
            // Slots fill in order until an index runs past the end of fileArray; the exception
            // ends the fill and the remaining slots stay "Empty". With 3 files, slots 1 to 3 get
            // names, fileArray[3] throws, and Next stays hidden.
            try
            {
                // Substring(9, Length - 13) cuts the 9-character folder prefix ("Workshop/" or
                // "Campaign/") and the 4-character ".txt" suffix, e.g. "Workshop/Cave.txt" (17
                // chars) gives Substring(9, 4) = "Cave". Both folder names are 8 letters plus a
                // separator, which is why one offset serves both.
                Map1.Text = fileArray[0].Substring(9, fileArray[0].Length - 13);

                Map2.Text = fileArray[1].Substring(9, fileArray[1].Length - 13);

                Map3.Text = fileArray[2].Substring(9, fileArray[2].Length - 13);

                Map4.Text = fileArray[3].Substring(9, fileArray[3].Length - 13);

                Map5.Text = fileArray[4].Substring(9, fileArray[4].Length - 13);

                Map6.Text = fileArray[5].Substring(9, fileArray[5].Length - 13);

                // Only checks whether a seventh file exists. If it does, Next is shown; otherwise
                // the IndexOutOfRangeException skips Next.Show.
                string Map7 = fileArray[6];
                Next.Show();
            }
            catch
            {

            }

        }

        /// <summary>
        /// The Campaign and Workshop screens both lead back to the main menu, and the map list
        /// opened from Play or Edit returns to the workshop. On the main screen this does nothing.
        /// </summary>
        private void Back_Click(object sender, EventArgs e)
        {

            if (tab == "Workshop")
            {
                MainForm();

            }
            else if (tab == "MapSelection")
            {
                WorkshopForm();

            }
            else if (tab == "Campaign")
            {
                MainForm();

            }

        }

        /// <summary>
        /// Loads the workshop list in edit mode. It is called from Edit_Click and again by Open
        /// after an editor closes, so the list is read from disk again and reset to the first page.
        /// </summary>
        private void Edits()
        {
            MapSelection();
            Select = "EditW";
            fileArray = Directory.GetFiles("Workshop");
            numb = 0;
            length = fileArray.Length;
            Map1.Text = "Empty";
            Map2.Text = "Empty";
            Map3.Text = "Empty";
            Map4.Text = "Empty";
            Map5.Text = "Empty";
            Map6.Text = "Empty";
            try
            {
                Map1.Text = fileArray[0].Substring(9, fileArray[0].Length - 13);

                Map2.Text = fileArray[1].Substring(9, fileArray[1].Length - 13);

                Map3.Text = fileArray[2].Substring(9, fileArray[2].Length - 13);

                Map4.Text = fileArray[3].Substring(9, fileArray[3].Length - 13);

                Map5.Text = fileArray[4].Substring(9, fileArray[4].Length - 13);

                Map6.Text = fileArray[5].Substring(9, fileArray[5].Length - 13);

                string Map7 = fileArray[6];
                Next.Show();
            }
            catch
            {

            }

        }

        private void Edit_Click(object sender, EventArgs e)
        {

            Edits();

        }

        private void Create_Click(object sender, EventArgs e)
        {
            Form4 form = new Form4();
            form.FormClosed += Open;
            // Data_input with false and an empty name and path opens Form4 without an existing
            // map. Select is "Workshop" here, so Open only shows this menu again when Form4
            // closes.
            form.Data_input(false, "", "");
            this.Hide();
            form.Show();

        }

        /// <summary>
        /// Shared click handler for all six slots. The clicked button's text is the map name, and
        /// the file path is rebuilt as folder plus name plus ".txt". A slot showing "Empty" does
        /// nothing, and any exception while opening a form is swallowed.
        /// </summary>
        private void Map1_Click(object sender, EventArgs e)
        {

            try
            {
                string MapName = (sender as Button).Text;
                if (MapName != "Empty")
                {
                    if (Select == "EditW")
                    {
                        Form4 edit = new Form4();
                        edit.Show();
                        edit.FormClosed += Open;
                        edit.Data_input(true, MapName, "Workshop/" + MapName + ".txt");
                        this.Hide();

                    }
                    else if (Select == "PlayW")
                    {
                        Form1 form = new Form1();
                        form.PathToMap("Workshop/" + MapName + ".txt", MapName, true);
                        form.Show();
                        form.FormClosed += Open;
                        this.Hide();
                    }
                    else if (Select == "Campaign")
                    {
                        Form1 form = new Form1();
                        form.PathToMap("Campaign/" + MapName + ".txt", MapName, true);
                        form.Show();
                        form.FormClosed += Open;
                        this.Hide();
                    }
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// Runs whenever a launched Form1 or Form4 closes. It shows the menu again, then branches
        /// on Select, which still holds the mode the form was opened in.
        /// </summary>
        private void Open(object sender, FormClosedEventArgs e)
        {
            this.Show();
            (sender as Form).Hide();

            if (Select == "EditW")
            {
                Edits();

            }
            else if (Select == "PlayW")
            {
                // end is read from the closed Form1. Only "End" and "Try Again" record a time; any
                // other value just returns to the list.
                string result = (sender as Form1).end;


                if (result == "End" || result == "Try Again")
                {
                    // Each recorded run appends two lines to the map file itself: the timer with
                    // two decimals (7.5 becomes "7.50"), then Pname.
                    using (StreamWriter w = File.AppendText("Workshop/" + (sender as Form1).name + ".txt"))
                    {
                        w.WriteLine((sender as Form1).timer.ToString("0.00"));
                        w.WriteLine(Pname);
                        w.Close();
                    }


                    // A retry saves the failed run first, then opens a fresh Form1 on the same
                    // file, and hides the menu again so no other mode is chosen while it runs.
                    if (result == "Try Again")
                    {
                        Console.WriteLine("Test");
                        Form1 form = new Form1();
                        form.PathToMap("Workshop/" + (sender as Form1).name + ".txt", (sender as Form1).name, true);
                        form.Show();
                        // The new form is also wired to Open, and Select is still "PlayW", so
                        // repeated retries keep passing through this branch.
                        form.FormClosed += Open;
                        this.Hide();
                    }

                }
            }
            else if (Select == "Campaign")
            {
                // Same recording and retry steps as the workshop branch, with paths under the
                // Campaign folder.
                string result = (sender as Form1).end;


                if (result == "End" || result == "Try Again")
                {
                    using (StreamWriter w = File.AppendText("Campaign/" + (sender as Form1).name + ".txt"))
                    {
                        w.WriteLine((sender as Form1).timer.ToString("0.00"));
                        w.WriteLine(Pname);
                        w.Close();
                    }

                    if (result == "Try Again")
                    {
                        Console.WriteLine("Test");
                        Form1 form = new Form1();
                        form.PathToMap("Campaign/" + (sender as Form1).name + ".txt", (sender as Form1).name, true);
                        form.Show();
                        form.FormClosed += Open;
                        this.Hide();
                    }
                }

            }



        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Campaign_Click(object sender, EventArgs e)
        {
            MapSelection();
            Select = "Campaign";
            // This overwrites the "MapSelection" value that MapSelection just set, so Back from a
            // campaign list goes to the main menu rather than the workshop.
            tab = "Campaign";
            fileArray = Directory.GetFiles("Campaign");
            numb = 0;
            length = fileArray.Length;
            Map1.Text = "Empty";
            Map2.Text = "Empty";
            Map3.Text = "Empty";
            Map4.Text = "Empty";
            Map5.Text = "Empty";
            Map6.Text = "Empty";
            try
            {
                Map1.Text = fileArray[0].Substring(9, fileArray[0].Length - 13);

                Map2.Text = fileArray[1].Substring(9, fileArray[1].Length - 13);

                Map3.Text = fileArray[2].Substring(9, fileArray[2].Length - 13);

                Map4.Text = fileArray[3].Substring(9, fileArray[3].Length - 13);

                Map5.Text = fileArray[4].Substring(9, fileArray[4].Length - 13);

                Map6.Text = fileArray[5].Substring(9, fileArray[5].Length - 13);

                string Map7 = fileArray[6];
                Next.Show();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Moves forward one page of six. Next is hidden before filling and shown again only if a
        /// file exists past this page. With 14 files, numb 6 fills indices 6 to 11 and finds index
        /// 12, so Next stays; numb 12 fills 12 and 13, index 14 throws, slots 3 to 6 stay "Empty"
        /// and Next is hidden.
        /// </summary>
        private void Next_Click(object sender, EventArgs e)
        {
            numb += 6;
            length = fileArray.Length;
            Map1.Text = "Empty";
            Map2.Text = "Empty";
            Map3.Text = "Empty";
            Map4.Text = "Empty";
            Map5.Text = "Empty";
            Map6.Text = "Empty";
            if (numb != 0)
            {
                Prev.Show();
            }
            try
            {
                Next.Hide();

                // A path shorter than 13 characters gives Substring a negative length, which also
                // throws and ends the fill at that slot.
                Map1.Text = fileArray[numb].Substring(9, fileArray[numb].Length - 13);

                Map2.Text = fileArray[1 + numb].Substring(9, fileArray[1 + numb].Length - 13);

                Map3.Text = fileArray[2 + numb].Substring(9, fileArray[2 + numb].Length - 13);

                Map4.Text = fileArray[3 + numb].Substring(9, fileArray[3 + numb].Length - 13);

                Map5.Text = fileArray[4 + numb].Substring(9, fileArray[4 + numb].Length - 13);

                Map6.Text = fileArray[5 + numb].Substring(9, fileArray[5 + numb].Length - 13);

                string Map7 = fileArray[6 + numb];
                Next.Show();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves back one page, and Prev is hidden once numb returns to 0, the first page. Next is
        /// checked the same way as in Next_Click, so it reappears when going back from the last
        /// page.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            numb -= 6;
            length = fileArray.Length;
            Map1.Text = "Empty";
            Map2.Text = "Empty";
            Map3.Text = "Empty";
            Map4.Text = "Empty";
            Map5.Text = "Empty";
            Map6.Text = "Empty";
            if (numb != 0)
            {
                Prev.Show();
            }
            else
            {
                Prev.Hide();
            }

            try
            {
                Next.Hide();

                Map1.Text = fileArray[numb].Substring(9, fileArray[numb].Length - 13);

                Map2.Text = fileArray[1 + numb].Substring(9, fileArray[1 + numb].Length - 13);

                Map3.Text = fileArray[2 + numb].Substring(9, fileArray[2 + numb].Length - 13);

                Map4.Text = fileArray[3 + numb].Substring(9, fileArray[3 + numb].Length - 13);

                Map5.Text = fileArray[4 + numb].Substring(9, fileArray[4 + numb].Length - 13);

                Map6.Text = fileArray[5 + numb].Substring(9, fileArray[5 + numb].Length - 13);

                string Map7 = fileArray[6 + numb];
                Next.Show();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Confirms the name-entry screen: hides its four controls, stores the typed name if there
        /// is one, and opens the main menu either way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            textBox1.Visible = false;
            label3.Visible = false;
            button1.Visible = false;
            label2.Visible = false;
            if (textBox1.Text != "")
            {
                Pname = textBox1.Text;
                MainForm();
            }
            else
            {
                MainForm();
            }

        }
    }
}
