/*
 * Checks the Form4 map editor: the grid a new map starts with, saving a file and reading it back,
 * painting with the mouse, and clearing falling blocks next to a painted cell. Paint imitates a
 * press by calling the mouse-down handler, putting the system cursor over a cell, running one
 * editor tick and releasing, so the tick reads the cursor to pick the cell.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Game_2d_;
using Xunit;

public class Form4Tests : InFolder
{
    /// <summary>Holds the mouse down over a grid cell for one tick of the editor's timer.</summary>
    internal static void Paint(Form4 editor, int column, int row)
    {
        Priv.Call(editor, "Form4_MouseDown", null, null);
        // The cursor goes to the cell's centre in client pixels, 50 per cell with rows shifted up
        // by one: column 5, row 8 gives (275, 375).
        Cursor.Position = editor.PointToScreen(new Point(column * 50 + 25, (row - 1) * 50 + 25));
        Priv.Call(editor, "timer1_Tick", null, null);
        Priv.Call(editor, "Form4_MouseUp", null, null);
    }

    static string[,] Map(Form4 editor) => Priv.Get<string[,]>(editor, "map");

    [Fact]
    public void NewMap_HoldsThreeLandTilesAndTheStart()
    {
        var editor = new Form4();
        editor.Data_input(false, "", "");
        var expected = new string[27, 16];
        for (int i = 0; i < 27; i++)
            for (int j = 0; j < 16; j++)
                expected[i, j] = "Null";
        expected[0, 15] = expected[1, 15] = expected[2, 15] = "land";
        expected[1, 14] = "char";
        Assert.Equal(expected, Map(editor));
        Assert.True(Priv.Get<TextBox>(editor, "textBox1").Enabled);
    }

    [Fact]
    public void Save_IsReadBackByDataInputWithTheNameLocked()
    {
        var editor = new Form4();
        editor.Data_input(false, "", "");
        Map(editor)[7, 3] = "spring";
        // The start cell is overwritten here yet reads back as char, while the spring and the land
        // row survive the round trip.
        Map(editor)[1, 14] = "land";
        Priv.Call(editor, "save", "Workshop/Cave.txt");
        Assert.Equal(432, File.ReadAllLines("Workshop/Cave.txt").Length);
        var again = new Form4();
        again.Data_input(true, "Cave", "Workshop/Cave.txt");
        Assert.Equal("spring", Map(again)[7, 3]);
        Assert.Equal("char", Map(again)[1, 14]);
        Assert.Equal("land", Map(again)[2, 15]);
        Assert.Equal("Cave", Priv.Get<TextBox>(again, "textBox1").Text);
        Assert.False(Priv.Get<TextBox>(again, "textBox1").Enabled);
    }

    [Fact]
    public void Paint_TakesTheCellUnderTheCursorWhereverTheWindowSits()
    {
        var editor = new Form4();
        editor.Data_input(false, "", "");
        editor.Show();
        editor.WindowState = FormWindowState.Normal;
        // Moving the window checks that painting follows client coordinates, not screen ones.
        editor.Location = new Point(300, 200);
        Priv.Call(editor, "Land_Click", null, null);
        Paint(editor, 5, 8);
        Assert.Equal("land", Map(editor)[5, 8]);
        // A press dragged off the left of the window paints nothing.
        Priv.Call(editor, "Form4_MouseDown", null, null);
        Cursor.Position = editor.PointToScreen(new Point(-120, 300));
        Priv.Call(editor, "timer1_Tick", null, null);
        // Four land cells are the three starting tiles plus the one painted at (5, 8); the press
        // off the window added none.
        Assert.Equal(4, Map(editor).Cast<string>().Count(c => c == "land"));
    }

    [Fact]
    public void Check_ClearsAFallingBlockBesideAPaintedCell_AtTheEdgesToo()
    {
        var editor = new Form4();
        editor.Data_input(false, "", "");
        var map = Map(editor);
        // Each case paints a column and puts falling blocks on its neighbours in row 8; -1 marks a
        // side off the grid at column 0 or 26, which the test skips.
        foreach (var (painted, left, right) in new[] { (5, 4, 6), (0, -1, 1), (26, 25, -1) })
        {
            if (left >= 0) map[left, 8] = "falling";
            if (right >= 0) map[right, 8] = "falling";
            Priv.Call(editor, "check", painted, 8);
            // Cleared cells are expected as lowercase null, unlike the Null that a new map holds.
            if (left >= 0) Assert.Equal("null", map[left, 8]);
            if (right >= 0) Assert.Equal("null", map[right, 8]);
        }
    }
}
