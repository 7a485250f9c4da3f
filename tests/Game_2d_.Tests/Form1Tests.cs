/*
 * Drives Form1 as its timer and keyboard would, calling its private tick and key handlers by
 * reflection, and checks running, jumping, tiles and hazards, level file reading, wall slides and
 * the win ranking. Play builds a shown game from a cell grid, Tick advances one frame per call and
 * Key sends one press. A cell at (column, row) sits at pixel (50·column, 50·row), and Level.Ground
 * puts the start at (1, 14) above a row of land.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Game_2d_;
using Xunit;

public class Form1Tests : InFolder
{
    static Form1 Play(string[,] map, List<Score> scores = null)
    {
        var game = new Form1();
        game.Data_input(map, true, "Test", scores ?? new List<Score>());
        game.Show();
        return game;
    }

    static void Tick(Form1 game, int times = 1)
    {
        for (int i = 0; i < times; i++)
            Priv.Call(game, "Timer1_Tick", null, null);
    }

    static void Key(Form1 game, Keys key) => Priv.Call(game, "Form1_KeyDown", null, new KeyEventArgs(key));

    static Player Player(Form1 game) => Priv.Get<Player>(game, "player");

    [Fact]
    public void PlayALevel_RunJumpRestartAndEscape()
    {
        var game = Play(Level.Ground());
        Tick(game, 6);
        Assert.Equal(700, Player(game).yCoor);
        Assert.Equal(0.10, game.timer, 2);
        // Each tick's frame releases the one before it.
        var frame = Player(game).image;
        Tick(game);
        // Reading Width on a disposed GDI+ Bitmap throws ArgumentException, which is how the test
        // sees that the earlier frame was released.
        Assert.Throws<System.ArgumentException>(() => frame.Width);
        Key(game, Keys.D);
        Tick(game, 5);
        Assert.True(Player(game).xCoor > 60);
        Key(game, Keys.W);
        Tick(game);
        Assert.True(Player(game).yCoor < 700);
        Key(game, Keys.R);
        // R restarts at once, with no tick needed, at (50, 680).
        Assert.Equal(new Point(50, 680), new Point(Player(game).xCoor, Player(game).yCoor));
        Key(game, Keys.Escape);
        Assert.True(game.IsDisposed);
        Assert.Equal("Fail", game.end);
    }

    [Fact]
    public void TilesAndHazards_SpringBoostSpikeFall()
    {
        // A spring under the start throws the player up.
        var game = Play(Level.Ground((1, 15, "spring")));
        Tick(game, 8);
        Assert.True(Player(game).yspeed < 0);
        // A boost under the start adds speed to a run.
        game = Play(Level.Ground((1, 15, "Null"), (1, 14, "boost")));
        Tick(game, 2);
        Key(game, Keys.D);
        Tick(game, 2);
        Assert.Equal(6, Player(game).xspeed);
        // A spike puts the player back at the start.
        game = Play(Level.Ground((2, 14, "spike")));
        Key(game, Keys.D);
        Tick(game, 12);
        Assert.True(Player(game).xCoor < 60);
        // A falling block drops a short while after it is touched, and falling off the bottom
        // puts the player and the block back.
        game = Play(Level.Ground((1, 15, "falling")));
        var block = Priv.Get<Obstacle[]>(game, "obstacle").OfType<FallingBlock>().Single();
        // The player stands on the block from the start; after 12 ticks it is still at y 750 (row
        // 15 × 50), and five more ticks show it falling.
        Tick(game, 12);
        Assert.Equal(750, block.yCoor);
        Tick(game, 5);
        Assert.True(block.yCoor > 750);
        // Up to 300 ticks are allowed for the player to fall off the bottom and be put back at y
        // 680; by then the block is expected at 750 again.
        for (int t = 0; t < 300 && Player(game).yCoor != 680; t++)
            Tick(game);
        Assert.Equal(750, block.yCoor);
    }

    [Fact]
    public void PathToMap_ReadsTheCellsThenTheTimeAndNamePairs()
    {
        // The 432 cell lines come first, then time and name lines in pairs, so the scores read
        // back as Amy 3.5 and Bob 2.25, in file order.
        Level.Write("Campaign/Hill.txt", Level.Ground((4, 10, "boost"), (6, 3, "spring")), "3.50", "Amy", "2.25", "Bob");
        var game = new Form1();
        game.PathToMap("Campaign/Hill.txt", "Hill", true);
        var obstacles = Priv.Get<Obstacle[]>(game, "obstacle");
        Assert.Equal(30, obstacles.Length);
        // The boost at cell (4, 10) sits 30 pixels below its row top (500 + 30) and the spring at
        // (6, 3) 32 below (150 + 32); plain land keeps the exact cell spot, e.g. (26, 15) gives
        // (1300, 750).
        Assert.Contains(obstacles, o => o is SpeedBoost && o.xCoor == 200 && o.yCoor == 530);
        Assert.Contains(obstacles, o => o is JumpBoost && o.xCoor == 300 && o.yCoor == 182);
        Assert.Contains(obstacles, o => o.GetType() == typeof(Obstacle) && o.xCoor == 1300 && o.yCoor == 750);
        var scores = Priv.Get<List<Score>>(game, "ScoreList");
        Assert.Equal(new[] { "Amy", "Bob" }, scores.Select(s => s.Name));
        Assert.Equal(new[] { 3.5, 2.25 }, scores.Select(s => s.Time));
    }

    [Fact]
    public void Jump_StartsOnlyFromTheGround()
    {
        var game = Play(Level.Ground());
        Tick(game);
        // One tick in, the player has not landed yet, so W is expected to leave the falling speed
        // of 2 in place; five ticks later, Space starts a jump at -20.
        Key(game, Keys.W);
        Assert.Equal(2, Player(game).yspeed);
        Tick(game, 5);
        Key(game, Keys.Space);
        Assert.Equal(-20, Player(game).yspeed);
    }

    [Fact]
    public void WallTouch_SlidesAndJumpsAwayFromTheWall()
    {
        // Each case builds a land wall in rows 8 to 14 of column 3 or 0 and presses toward it;
        // push is the sideways speed expected from the wall jump.
        foreach (var (column, key, push) in new[] { (3, Keys.D, -7), (0, Keys.A, 7) })
        {
            var map = Level.Ground();
            for (int j = 8; j < 15; j++)
                map[column, j] = "land";
            var game = Play(map);
            Player(game).xCoor = column == 3 ? 110 : 50;
            Player(game).yCoor = 450;
            Player(game).yspeed = 10;
            Key(game, key);
            Tick(game, 2);
            Assert.Equal(5, Player(game).yspeed);
            Assert.Equal(column == 3 ? "WallRight" : "WallLeft", Player(game).state);
            Key(game, Keys.W);
            // -7 pushes off the right wall, 7 off the left.
            Assert.Equal(-20, Player(game).yspeed);
            Assert.Equal(push, Player(game).xspeed);
        }
    }

    [Fact]
    public void Win_RanksTheTimesAscendingWithTheRunInRed()
    {
        // Zed's 5.00 and Amy's 0.01 bracket the run's 0.09, so the run is expected to rank second.
        var scores = new List<Score> { new Score("5.00", "Zed"), new Score("0.01", "Amy") };
        var game = Play(Level.Ground((1, 15, "win")), scores);
        Tick(game, 5);
        Assert.True(Priv.Get<Panel>(game, "panel1").Visible);
        Assert.Equal("Your Time : 0.09", Priv.Get<Label>(game, "label3").Text);
        var rows = Enumerable.Range(1, 6).Select(i => Priv.Get<Label>(game, "Score" + i)).ToArray();
        var times = Enumerable.Range(1, 6).Select(i => Priv.Get<Label>(game, "Time" + i)).ToArray();
        Assert.Equal(new[] { "1. Amy", "2. Your Rank", "3. Zed", "", "", "" }, rows.Select(l => l.Text));
        Assert.Equal(new[] { "0.01", "0.09", "5.00", "", "", "" }, times.Select(l => l.Text));
        Assert.Equal(Color.Red, rows[1].ForeColor);
        Assert.Equal(Color.Red, times[1].ForeColor);
        Assert.NotEqual(Color.Red, rows[0].ForeColor);
        Assert.False(Priv.Get<Timer>(game, "timer1").Enabled);
    }
}
