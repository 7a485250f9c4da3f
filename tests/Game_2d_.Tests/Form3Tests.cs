/*
 * Drives the Form3 menu through its private click handlers and checks the whole flow: naming the
 * player, paging the campaign and workshop map lists, winning a level and recording the run into
 * its file, and the editor's create, paint, save, test, edit and delete paths. Started enters a
 * name and presses continue. Priv.Open finds the newest visible form of a type, which is how each
 * test reaches the game or editor that a click opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Game_2d_;
using Xunit;

public class Form3Tests : InFolder
{
    static Form3 Started(string name)
    {
        var menu = new Form3();
        menu.Show();
        Priv.Get<TextBox>(menu, "textBox1").Text = name;
        Priv.Call(menu, "button1_Click", null, null);
        return menu;
    }

    static void Click(Form3 menu, string handler) => Priv.Call(menu, handler, null, null);

    static Button Button(Form form, string name) => Priv.Get<Button>(form, name);

    static string[] Page(Form3 menu) => Enumerable.Range(1, 6).Select(i => Button(menu, "Map" + i).Text).ToArray();

    /// <summary>Clicks the list's first map, as the player picks it.</summary>
    static void PickFirst(Form3 menu) => Priv.Call(menu, "Map1_Click", Button(menu, "Map1"), EventArgs.Empty);

    /// <summary>Plays the open level to its win tile and presses one of the ranking's buttons.</summary>
    static void WinAndPress(string button)
    {
        // The callers' maps put a win tile under the start, so five ticks are enough to reach the
        // ranking panel.
        var game = Priv.Open<Form1>();
        for (int i = 0; i < 5; i++)
            Priv.Call(game, "Timer1_Tick", null, null);
        Assert.StartsWith("Your Time : ", Priv.Get<Label>(game, "label3").Text);
        Priv.Call(game, button, null, null);
    }

    /// <summary>
    /// Skip(432) drops the 27 × 16 map cells, leaving only the time and name lines appended after
    /// wins.
    /// </summary>
    static string[] Recorded(string path) => File.ReadAllLines(path).Skip(432).ToArray();

    [Fact]
    public void StartAndName_ContinueShowsTheMenuAndKeepsTheName()
    {
        var menu = Started("Ann");
        Assert.Equal("Ann", Priv.Get<string>(menu, "Pname"));
        Assert.True(Button(menu, "Campaign").Visible);
        Assert.True(Button(menu, "Workshop").Visible);
        Assert.True(Button(menu, "Exit").Visible);
        Assert.False(Priv.Get<TextBox>(menu, "textBox1").Visible);
        // An empty name is expected to fall back to N/A.
        Assert.Equal("N/A", Priv.Get<string>(Started(""), "Pname"));
    }

    [Fact]
    public void CampaignList_PagesSixAtATimeAndGoesBack()
    {
        var names = Enumerable.Range(1, 10).Select(i => "Level" + i).ToArray();
        foreach (var name in names)
            Level.Write("Campaign/" + name + ".txt", Level.Ground());
        var menu = Started("Ann");
        Click(menu, "Campaign_Click");
        var first = Page(menu);
        Assert.True(Button(menu, "Next").Visible);
        Assert.False(Button(menu, "Prev").Visible);
        Click(menu, "Next_Click");
        var second = Page(menu);
        // Ten levels over pages of six leave four on the second page and two Empty slots.
        Assert.Equal(new[] { "Empty", "Empty" }, second.Skip(4));
        // The names are compared sorted, so the test does not depend on the order in which the
        // folder lists its files.
        Assert.Equal(names.OrderBy(n => n), first.Concat(second.Take(4)).OrderBy(n => n));
        Assert.False(Button(menu, "Next").Visible);
        Assert.True(Button(menu, "Prev").Visible);
        Click(menu, "Prev_Click");
        Assert.Equal(first, Page(menu));
        Assert.True(Button(menu, "Next").Visible);
        Assert.False(Button(menu, "Prev").Visible);
        Click(menu, "Back_Click");
        Assert.True(Button(menu, "Campaign").Visible);
        Assert.False(Button(menu, "Map1").Visible);
    }

    [Fact]
    public void WinAndRanking_TryAgainAndMainMenuRecordTheRunInTheLevel()
    {
        Level.Write("Campaign/Hill.txt", Level.Ground((1, 15, "win")));
        var menu = Started("Ann");
        Click(menu, "Campaign_Click");
        PickFirst(menu);
        var first = Priv.Open<Form1>();
        // button1 is expected to write one time and name pair into the level file and open a fresh
        // game with the menu still hidden; button2 writes a second pair and brings the menu back
        // with no game showing.
        WinAndPress("button1_Click");
        Assert.False(menu.Visible);
        Assert.Equal(2, Recorded("Campaign/Hill.txt").Length);
        Assert.Equal("Ann", Recorded("Campaign/Hill.txt")[1]);
        Assert.NotSame(first, Priv.Open<Form1>());
        WinAndPress("button2_Click");
        Assert.Equal(4, Recorded("Campaign/Hill.txt").Length);
        Assert.True(menu.Visible);
        Assert.DoesNotContain(Application.OpenForms.OfType<Form1>(), f => f.Visible);
    }

    [Fact]
    public void Workshop_CreatePaintEraseSaveAndExit()
    {
        File.WriteAllText("Workshop/Taken.txt", "kept");
        var menu = Started("Ann");
        // button2 on the main menu opens the workshop screen, where Create starts a new map in the
        // editor and hides the menu.
        Click(menu, "button2_Click");
        Click(menu, "Create_Click");
        var editor = Priv.Open<Form4>();
        Assert.False(menu.Visible);
        var map = Priv.Get<string[,]>(editor, "map");
        Assert.Equal("land", map[2, 15]);
        Priv.Call(editor, "Spike_Click", null, null);
        Form4Tests.Paint(editor, 5, 6);
        Assert.Equal("spike", map[5, 6]);
        Priv.Call(editor, "Erase_Click", null, null);
        Form4Tests.Paint(editor, 5, 6);
        Assert.NotEqual("spike", map[5, 6]);
        // With no name, saving shows a message and writes no file; Dismissed closes the box so
        // that the handler can return.
        Priv.Dismissed(editor, "SaveButton_Click");
        Assert.Equal(new[] { "Workshop/Taken.txt" }, Directory.GetFiles("Workshop"));
        Priv.Get<TextBox>(editor, "textBox1").Text = "Taken";
        // A name already in the folder leaves that file untouched and keeps the editor open.
        Priv.Dismissed(editor, "SaveButton_Click");
        Assert.Equal("kept", File.ReadAllText("Workshop/Taken.txt"));
        Assert.True(editor.Visible);
        Priv.Get<TextBox>(editor, "textBox1").Text = "Mine";
        Priv.Dismissed(editor, "SaveButton_Click");
        // A saved map is 432 cell lines with no scores, and saving returns to the menu.
        Assert.Equal(432, File.ReadAllLines("Workshop/Mine.txt").Length);
        Assert.True(menu.Visible);
        Click(menu, "Create_Click");
        Priv.Get<TextBox>(Priv.Open<Form4>(), "textBox1").Text = "Taken";
        // Delete on a new map whose name matches an existing file leaves that file alone.
        Priv.Dismissed(Priv.Open<Form4>(), "Delete_Click");
        Assert.Equal("kept", File.ReadAllText("Workshop/Taken.txt"));
        Click(menu, "Create_Click");
        Priv.Call(Priv.Open<Form4>(), "Exit_Click", null, null);
        Assert.True(menu.Visible);
        Assert.True(Button(menu, "Create").Visible);
    }

    [Fact]
    public void TestAMap_PlaysWithoutRankingAndReturnsToTheEditor()
    {
        var menu = Started("Ann");
        Click(menu, "button2_Click");
        Click(menu, "Create_Click");
        var editor = Priv.Open<Form4>();
        Priv.Get<string[,]>(editor, "map")[1, 15] = "win";
        // The run is ended once by reaching the win tile and once by Escape; both are expected to
        // close the game and bring back the editor with its timer running again.
        foreach (var end in new Action<Form1>[] {
            game => { for (int i = 0; i < 5; i++) Priv.Call(game, "Timer1_Tick", null, null); },
            game => Priv.Call(game, "Form1_KeyDown", null, new KeyEventArgs(Keys.Escape)) })
        {
            Priv.Call(editor, "Test_Click", null, null);
            var game = Priv.Open<Form1>();
            Assert.False(editor.Visible);
            end(game);
            Assert.True(game.IsDisposed);
            Assert.True(editor.Visible);
            Assert.True(Priv.Get<Timer>(editor, "timer1").Enabled);
        }
        // Testing a map never saves it, so the workshop folder stays empty.
        Assert.Empty(Directory.GetFiles("Workshop"));
    }

    [Fact]
    public void PlayMap_RecordsWinsIntoTheMapButNotAnEscape()
    {
        Level.Write("Workshop/Cave.txt", Level.Ground((1, 15, "win")));
        var menu = Started("Ann");
        Click(menu, "button2_Click");
        Click(menu, "Play_Click");
        Assert.Equal(new[] { "Cave", "Empty", "Empty", "Empty", "Empty", "Empty" }, Page(menu));
        PickFirst(menu);
        // Leaving by Escape records nothing, so the file holds only its cells.
        Priv.Call(Priv.Open<Form1>(), "Form1_KeyDown", null, new KeyEventArgs(Keys.Escape));
        Assert.Empty(Recorded("Workshop/Cave.txt"));
        Assert.True(menu.Visible);
        PickFirst(menu);
        var first = Priv.Open<Form1>();
        WinAndPress("button1_Click");
        Assert.False(menu.Visible);
        // Skip(1) passes over the recorded time line to check the name.
        Assert.Equal(new[] { "Ann" }, Recorded("Workshop/Cave.txt").Skip(1));
        Assert.NotSame(first, Priv.Open<Form1>());
        WinAndPress("button2_Click");
        Assert.Equal(4, Recorded("Workshop/Cave.txt").Length);
    }

    [Fact]
    public void EditMap_OpensLockedSavesOverAndDeletes()
    {
        Level.Write("Workshop/Cave.txt", Level.Ground());
        var menu = Started("Ann");
        Click(menu, "button2_Click");
        Click(menu, "Edit_Click");
        PickFirst(menu);
        var editor = Priv.Open<Form4>();
        // Opening for edit fills the name box with the file's name and disables it, so saving
        // writes back over the same file.
        Assert.Equal("Cave", Priv.Get<TextBox>(editor, "textBox1").Text);
        Assert.False(Priv.Get<TextBox>(editor, "textBox1").Enabled);
        Priv.Get<string[,]>(editor, "map")[9, 9] = "boost";
        Priv.Dismissed(editor, "SaveButton_Click");
        Assert.Equal("boost", File.ReadAllLines("Workshop/Cave.txt")[9 * 16 + 9]);
        Assert.Equal("Cave", Button(menu, "Map1").Text);
        PickFirst(menu);
        // Delete removes the file, and the list slot shows Empty again.
        Priv.Dismissed(Priv.Open<Form4>(), "Delete_Click");
        Assert.False(File.Exists("Workshop/Cave.txt"));
        Assert.Equal("Empty", Button(menu, "Map1").Text);
    }

    [Fact]
    public void BackGoesUpOneScreen_AndExitEnds()
    {
        var menu = Started("Ann");
        // From either workshop list, Back goes to the workshop screen and a second Back to the
        // main menu.
        foreach (var list in new[] { "Play_Click", "Edit_Click" })
        {
            Click(menu, "button2_Click");
            Click(menu, list);
            Click(menu, "Back_Click");
            Assert.True(Button(menu, "Create").Visible);
            Click(menu, "Back_Click");
            Assert.True(Button(menu, "Campaign").Visible);
        }
        Click(menu, "Exit_Click");
        // Exit disposes the menu form.
        Assert.True(menu.IsDisposed);
    }
}
