/*
 * Runs one playable level: PathToMap reads a 27×16 grid of cell names plus saved time/name pairs
 * from a text file, and Data_input turns the grid into 50-pixel Obstacle objects and starts
 * timer1. Each Tick applies gravity and the held A/D keys to the player, tests the player's next
 * position against every obstacle, moves the player and repaints. The key handlers only set flags
 * and jump speeds that the next Tick uses. Obstacles report outcomes by writing WinState through
 * ref parameters, and the end of each Tick acts on it by showing the high-score panel, closing, or
 * resetting after a death.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Game_2d_;

public partial class Form1 : Form
{
   

    /// <summary>
    /// Sized in Data_input to the number of non-"Null" map cells, and every slot is filled there,
    /// so the tick and paint loops can index the whole array.
    /// </summary>
    Obstacle[] obstacle;

    public string name;
    private Timer timer1;
    private Label label1;
    private Label label2;
    private Panel panel1;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private Button button2;
    private Button button1;
    /// <summary>
    /// "None" during play; Tick sets "Dead" below y 1700, and obstacle collision methods get it by
    /// ref, so they can set it too.
    /// </summary>
    private string WinState = "None";
    private Label Score1;
    private Label Score5;
    private Label Score4;
    private Label Score3;
    private Label Score2;
    private Label Score6;
    private Label Time6;
    private Label Time5;
    private Label Time4;
    private Label Time3;
    private Label Time2;
    private Label Time1;
    private Label label3;
    private bool checking = false;
    private Button button3;

    Player player = new Player();
    List<Score> ScoreList = new List<Score>();
    /// <summary>
    /// When true, a win records the run time and shows the score panel; when false, a win just
    /// closes the form.
    /// </summary>
    bool state = false;

    /// <summary>
    /// Level time in seconds, counted per tick rather than read from a clock, and kept across
    /// deaths and R resets.
    /// </summary>
    public double timer = 0;


    bool dpress = false, apress = false;
    bool onland = false;
    /// <summary>
    /// Side of the last wall touched: 1 means the wall is on the player's left, 2 on the right. A
    /// wall jump reads it to push the player away.
    /// </summary>
    int onwall = 0;
    /// <summary>
    /// Countdown set to 4 on a side collision and lowered at the start of each tick; wall sliding
    /// and wall jumps depend on its value.
    /// </summary>
    int onwalltime = 0;

    /// <summary>
    /// Starts as "Fail" and changes only through the two panel buttons, so closing by Escape or by
    /// an unscored win leaves it as "Fail".
    /// </summary>
    public string end = "Fail";

    

    public Form1()
    {
        InitializeComponent();
            
            
    }

    /// <summary>
    /// The file holds 432 cell lines, column by column (16 rows for each of 27 columns), followed
    /// by pairs of lines giving a time and then a name.
    /// </summary>
    public void PathToMap(string path, string name, bool states)
    {
        StreamReader stream = new StreamReader(path);
        // First index is the column (x = i*50), second the row (y = j*50), so the level spans
        // 1350×800 pixels.
        string[,] map = new string[27, 16];
        List<Score> ScoreLists = new List<Score>();

        for (int i=0; i<27; i++)
        {
            for (int j=0; j<16; j++)
            {
                map[i, j] = stream.ReadLine();
            }
        }
        // Reads pairs until Peek reports the end of the stream; an odd trailing line would give a
        // Score with a null name.
        while (stream.Peek()>0)
        {
            
            string time = stream.ReadLine();
            string names = stream.ReadLine();
            ScoreLists.Add(new Score(time,names, false));
        }
        
        stream.Close();
        Data_input(map, states, name, ScoreLists);
        
    }

    public void Data_input(string[,]map,bool states,string name, List<Score> ScoreLists =null)
    {
        state = states;
        this.label1.Text = name;
        this.label1.Location = new Point(15,10);
        this.label1.Font = new Font("Arial", 16, FontStyle.Bold);
        this.label2.Location = new Point(1000, 12);
        this.label2.Font = new Font("Arial", 16, FontStyle.Bold);

        Bitmap boximage = new Bitmap(Properties.Resources.GreenBox,20,20);
        ScoreList = ScoreLists;


        // Any cell that is not "Null" counts here, including text that matches none of the names
        // handled below.
        int total = 0;

        for (int i = 0; i < 27; i++)
        {
            for (int j = 0; j < 16; j++)
            {
                if (map[i, j] != "Null")
                {
                    total++;
                }
            }
        }

        obstacle = new Obstacle[total];
        // Placeholder 1×1 obstacles at the origin; when a cell names an unknown type, the trailing
        // slots keep these.
        for (int k = 0; k < total; k++)
        {
            obstacle[k] = new Obstacle(0, 0, 1, 1, boximage);
        }

        total = 0;

        for (int i = 0; i < 27; i++)
        {
            for (int j = 0; j < 16; j++)
            {
                if (map[i, j] != "Null")
                {
                    if (map[i, j] == "land")
                    {
                        obstacle[total] = new Obstacle(i * 50, j * 50, 50, 50, boximage);
                        total++;
                    }
                    else if (map[i,j]=="spring")
                    {
                        obstacle[total] = new JumpBoost(i * 50, j * 50, 50, 50, boximage);
                        total++;
                    }
                    else if (map[i, j] == "boost")
                    {
                        // Offset 30 with height 20 puts the boost strip in the bottom 20 pixels of
                        // its cell, flush with the cell's floor.
                        obstacle[total] = new SpeedBoost(i * 50, j*50+30, 50, 20, boximage);
                        total++;
                    }
                    else if (map[i,j] == "spike")
                    {
                        obstacle[total] = new Saw(i * 50, j * 50, 50, 50, boximage);
                        total++;
                    }
                    else if (map[i,j] == "win")
                    {
                        obstacle[total] = new Win(i * 50, j * 50, 50, 50, boximage);
                        total++;
                    }
                    else if (map[i,j] == "falling")
                    {
                        obstacle[total] = new FallingBlock(i * 50, j * 50, 50, 50, boximage);
                        total++;
                    }
                }
            }
        }
        // Play begins only here, after the obstacle array exists, because Tick and Paint both walk
        // it.
        timer1.Start();

    }

    private void Form1_Load(object sender, EventArgs e)
    {
        if (open)
        {
            checking = true;
        }
        panel1.BackgroundImage = Properties.Resources.Background;
        panel1.Visible = false;
    }

    /// <summary>
    /// A jump sets yspeed to -20, and gravity adds 2 per tick, so the player rises 18+16+…+2 = 90
    /// pixels before falling.
    /// </summary>
    private void Form1_KeyDown(object sender, KeyEventArgs e)
    {
        int jumpheight = 20;


        if (e.KeyCode == Keys.W || e.KeyCode == Keys.Space)
        {
            if (onland == true)
            {
                player.yspeed = -jumpheight;
            }
            // Wall jumps still work for up to three ticks after leaving a wall, because onwalltime
            // counts 3, 2, 1 before reaching 0.
            if (onwalltime > 0)
            {
                if (onwall == 1)
                {
                    player.yspeed = -jumpheight;
                    player.xspeed = 7;
                }
                else if (onwall == 2)
                {
                    player.yspeed = -jumpheight;
                    player.xspeed = -7;
                }
            }
        }
        else if (e.KeyCode == Keys.D)
        {
            dpress = true;
        }
        else if (e.KeyCode == Keys.A)
        {
            apress = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {

            this.Close();
        }
        else if (e.KeyCode == Keys.R)
        {
            // Resets positions only; the level timer keeps running.
            for (int k=0; k<obstacle.Length; k++)
            {
                obstacle[k].reset();
            }
            player.reset();
        }
        



    }

    /// <summary>
    /// Fills six fixed rows from the sorted list and marks the player's own entry in red. With
    /// fewer than six entries, indexing throws and the empty catch leaves the remaining rows
    /// unchanged.
    /// </summary>
    private void Highscore_Input()
    {
        try
        {
            
            if (ScoreList[0].Currentrank == true)
            {
                Score1.ForeColor = Color.Red;
                Time1.ForeColor = Color.Red;
            }
            Score1.Text = "1. " + ScoreList[0].Name;
            Time1.Text = ScoreList[0].Time.ToString("0.00");

            if (ScoreList[1].Currentrank == true)
            {
                Score2.ForeColor = Color.Red;
                Time2.ForeColor = Color.Red;
            }
            Score2.Text = "2. " + ScoreList[1].Name;
            Time2.Text = ScoreList[1].Time.ToString("0.00");

            if (ScoreList[2].Currentrank == true)
            {
                Score3.ForeColor = Color.Red;
                Time3.ForeColor = Color.Red;
            }

            Score3.Text = "3. " + ScoreList[2].Name;
            Time3.Text = ScoreList[2].Time.ToString("0.00");

            if (ScoreList[3].Currentrank == true)
            {
                Score4.ForeColor = Color.Red;
                Time4.ForeColor = Color.Red;
            }

            Score4.Text = "4. " + ScoreList[3].Name;
            Time4.Text = ScoreList[3].Time.ToString("0.00");

            if (ScoreList[4].Currentrank == true)
            {
                Score5.ForeColor = Color.Red;
                Time5.ForeColor = Color.Red;
            }

            Score5.Text = "5. " + ScoreList[4].Name;
            Time5.Text = ScoreList[4].Time.ToString("0.00");

            if (ScoreList[5].Currentrank == true)
            {
                Score6.ForeColor = Color.Red;
                Time6.ForeColor = Color.Red;
            }

            Score6.Text = "6. " + ScoreList[5].Name;
            Time6.Text = ScoreList[5].Time.ToString("0.00");
        }
        catch
        {

        }
    }
    private void Timer1_Tick(object sender, EventArgs e)
    {
        // Interval 17 ms adds 0.017 s per tick, so 60 ticks count as 1.02 s whatever the real tick
        // rate is.
        timer += timer1.Interval/1000.0;
        Console.WriteLine(timer.ToString());


        // Shows a period as the decimal separator even under cultures that format with a comma.
        this.label2.Text = "Timer : " + timer.ToString("0.00").Replace(",",".");

        player.state = "fall";
        // Lowered before collisions run, so a wall touched in this tick sets it back to 4 and the
        // next tick sees 3.
        onwalltime--;
        onland = false;
        if (player.yCoor>=1700)
        {
            this.WinState = "Dead";
        }
        // onland was just cleared, so onwalltime alone picks the branch: below 0 applies full
        // gravity; 3 (touching a wall last tick) adds 1 per tick capped at 5 for a wall slide; 2
        // down to 0 holds downward speed at zero for a few ticks after leaving a wall.
        if (onland==false && onwalltime < 0)
        {
            player.yspeed = player.yspeed + 2;
        }
        else if (onwalltime == 3)
        {
            player.yspeed +=1;
            if (player.yspeed > 5)
            {
                player.yspeed = 5;
                player.state = "wallslide";
            }
        }
        else
        {
            // Upward speed is kept, so a jump made in this window still rises.
            if (player.yspeed > 0)
            {
                player.yspeed = 0;
            }
        }

        // Holding a key adds 1 per tick up to ±15; holding both keys cancels out.
        if (dpress == true)
        {
            if (player.xspeed < 15)
            {
                player.xspeed += 1;
            }
        }

        if (apress == true)
        {
            if (player.xspeed > -15)
            {
                player.xspeed += -1;
            }
        }


        // Uses the position after this tick's speed is applied; the player's current position
        // decides which face was hit.
        for (int k=0; k < obstacle.Length; k++)
        {

            // Horizontal overlap test of the next x range against the obstacle; the line below
            // repeats it for y.
            if(player.xCoor + player.xspeed + player.xsize > obstacle[k].xCoor && player.xCoor + player.xspeed < obstacle[k].xCoor+obstacle[k].xsize)
            {
                if (player.yCoor + player.yspeed + player.ysize > obstacle[k].yCoor && player.yCoor + player.yspeed < obstacle[k].yCoor + obstacle[k].ysize)
                {

                    // collide above
                    if (player.yCoor+player.ysize <= obstacle[k].yCoor)
                    {
                        // The player's bottom was at or above the obstacle's top before moving, so
                        // it lands and is snapped onto the top. For example, with an obstacle at y
                        // 200, a 50-pixel-tall player ends with yCoor 150.
                        player.yCoor = obstacle[k].yCoor - player.ysize;
                        onland = true;
                        obstacle[k].CollideTop(ref player.xCoor,ref player.yCoor,ref player.xspeed,ref player.yspeed,ref WinState);
                    }
                    // collide below
                    else if (player.yCoor >= obstacle[k].yCoor + obstacle[k].ysize)
                    {
                        // Hitting the underside snaps the player below the block and stops upward
                        // motion.
                        player.yCoor = obstacle[k].yCoor + obstacle[k].ysize;
                        player.yspeed = 0;
                        obstacle[k].CollideBottom(ref WinState);
                    }

                    // collide on side
                    else if (player.xCoor + player.xsize <= obstacle[k].xCoor)
                    {
                        // Player was left of the block, so the wall is on its right (onwall 2); a
                        // wall jump from here pushes left.
                        player.xCoor = obstacle[k].xCoor - player.xsize;
                        onwall = 2;
                        onwalltime = 4;
                        player.state = "WallRight";
                        obstacle[k].CollideSide(ref player.xCoor, ref player.yCoor, ref player.xspeed, ref player.yspeed, ref WinState);
                    }
                    else if (player.xCoor >= obstacle[k].xCoor + obstacle[k].xsize)
                    {
                        player.xCoor = obstacle[k].xCoor + obstacle[k].xsize;
                        onwall = 1;
                        onwalltime = 4;
                        player.state = "WallLeft";
                        obstacle[k].CollideSide(ref player.xCoor, ref player.yCoor, ref player.xspeed, ref player.yspeed, ref WinState);
                    }
                }
            }

        }

        if (dpress)
        {
            if(onland == true)
            {
                player.state = "RunRight";
            }
        }
        if (apress)
        {
            if (onland == true)
            {
                player.state = "RunLeft";
            }
        }

        // On land, releasing a direction stops horizontal motion at once; in the air, momentum is
        // kept.
        if (dpress == false && player.xspeed > 0)
        {
            if (onland == true)
            {
                player.xspeed = 0;
            }
        }
        else if (apress == false && player.xspeed < 0)
        {
            if (onland == true)
            {
                player.xspeed = 0;
            }
        }
        else if (dpress == false && apress == false)
        {
            if (onland == true)
            {
                player.state = "idle";
                player.xspeed = 0;
            }
        }

        // Obstacles update before the player moves, and positions change only after every
        // collision has been resolved.
        for (int k = 0; k < obstacle.Length; k++)
        {
            obstacle[k].OnTick();
        }
        Console.WriteLine("y speed : " + player.yspeed.ToString());
        player.onTick();
        player.yCoor = player.yCoor + player.yspeed;
        player.xCoor = player.xCoor + player.xspeed;
        this.Invalidate();
        // Runs after Invalidate, so the frame of the winning move is still drawn.
        if (this.WinState != "None")
        {
            if (this.WinState == "Win")
            {
                if (state == true)
                {

                    this.timer1.Stop();
                    this.label3.Text = "Your Time : " + timer.ToString("0.00");
                    label3.Font = new Font("Arial", 16, FontStyle.Bold);
                    // The flag true marks this entry so Highscore_Input colors it red.
                    ScoreList.Add(new Score(timer.ToString("0.00"), "Your Rank",true));
                    sort();
                    this.Highscore_Input();
                    this.panel1.Visible = true;
                }
                else
                {
                    
                    this.Close();
                }
            }
            else if (this.WinState == "Dead")
            {
                // A death restores the obstacles and the player, then clears WinState so play
                // continues with the timer still running.
                for (int k = 0; k < obstacle.Length; k++)
                {
                    obstacle[k].reset();
                }
                player.reset();
                WinState = "None";
            }
        }
    }

    /// <summary>
    /// The player is drawn first, so obstacles overlap it where they meet.
    /// </summary>
    private void Form1_Paint(object sender, PaintEventArgs e)
    {
        
        Graphics g = e.Graphics;
        g.DrawImage(player.image, player.xCoor, player.yCoor);
        for (int k=0; k < obstacle.Length; k++)
        {
            if (obstacle[k] != null)
            {
                g.DrawImage(obstacle[k].image, obstacle[k].xCoor, obstacle[k].yCoor);
            }
        }
        Pen linepen = new Pen(Color.Black, 1);
        // Divider drawn at y 50, along the bottom edge of the 60-pixel bar made by the disabled
        // button3.
        e.Graphics.DrawLine(linepen, 0, 50, 1700, 50);
        linepen.Dispose();
    }

    private void Form1_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.D)
        {
            dpress = false;
        }
        if (e.KeyCode == Keys.A)
        {
            apress = false;
        }
    }

    /// <summary>
    /// Bubble sort by ascending Time. The strict &gt; keeps equal times in their order, so a new
    /// run that ties a saved time ranks below it.
    /// </summary>
    private void sort()
    {
        for (int i=0; i<ScoreList.Count-1; i++)
        {
            for (int j=0; j < ScoreList.Count-1;j++)
            {
                if(ScoreList[j].Time > ScoreList[j+1].Time)
                {
                    Score temp = ScoreList[j+1];
                    ScoreList[j + 1] = ScoreList[j];
                    ScoreList[j]=temp;
                }
            }
        }
    }

    /// <summary>
    /// Stores "Try Again" and the displayed player name before closing.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        this.Hide();
        end = "Try Again";
        name = this.label1.Text;
        this.Close();
    }

    /// <summary>
    /// Same as button1_Click but stores "End".
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
        this.Hide();
        end = "End";
        name = this.label1.Text;
        this.Close();
    }

    private void Form1_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (this.checking == false)
        {
            Form1.open = false;
        }
    }

    private static bool open =true;
}
