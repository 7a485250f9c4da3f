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

    [Fact]
    public void StartAndName_ContinueShowsTheMenuAndKeepsTheName()
    {
        var menu = Started("Ann");
        Assert.Equal("Ann", Priv.Get<string>(menu, "Pname"));
        Assert.True(Priv.Get<Button>(menu, "Campaign").Visible);
        Assert.True(Priv.Get<Button>(menu, "Workshop").Visible);
        Assert.True(Priv.Get<Button>(menu, "Exit").Visible);
        Assert.False(Priv.Get<TextBox>(menu, "textBox1").Visible);
        Assert.Equal("N/A", Priv.Get<string>(Started(""), "Pname"));
    }
}
