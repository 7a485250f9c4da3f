/*
 * Checks each obstacle type's collision rules in isolation: the player's position, speeds and
 * state live in this class's fields and are passed by reference, so each call's changes can be
 * asserted directly.
 */
using Game_2d_;
using Xunit;

public class ObstacleTests
{
    int x, y, xSpeed, ySpeed;
    string state = "None";

    void Top(Obstacle o) => o.CollideTop(ref x, ref y, ref xSpeed, ref ySpeed, ref state);

    void Side(Obstacle o) => o.CollideSide(ref x, ref y, ref xSpeed, ref ySpeed, ref state);

    [Fact]
    public void Spring_ThrowsBackFromTheTopAndUpFromTheSide()
    {
        var spring = new JumpBoost(0, 100, 50, 50, null);
        // A spring is placed 32 pixels below the y it is given, here 100 becomes 132.
        Assert.Equal(132, spring.yCoor);
        ySpeed = 10;
        Top(spring);
        // Landing on it turns a fall of 10 into an upward -8; touching its side throws the player
        // up at -20 and leaves the sideways speed alone.
        Assert.Equal(-8, ySpeed);
        xSpeed = 4;
        ySpeed = 3;
        Side(spring);
        Assert.Equal(-20, ySpeed);
        Assert.Equal(4, xSpeed);
        spring.OnTick();
        spring.OnTick();
        spring.OnTick();
        // Three ticks after the hit bring it back to the given y of 100.
        Assert.Equal(100, spring.yCoor);
    }

    [Fact]
    public void Boost_AddsSpeedInTheDirectionOfTravelOnly()
    {
        var boost = new SpeedBoost(0, 0, 50, 20, null);
        // Speed grows by 2 in the direction of travel, a standing player gets no push, and the
        // fall stops.
        foreach (var (before, after) in new[] { (5, 7), (-5, -7), (0, 0) })
        {
            xSpeed = before;
            ySpeed = 6;
            Top(boost);
            Assert.Equal(after, xSpeed);
            Assert.Equal(0, ySpeed);
        }
    }

    [Fact]
    public void FallingBlock_WaitsThenFallsCarryingThePlayerAndResets()
    {
        var block = new FallingBlock(100, 200, 50, 50, null);
        block.OnTick();
        Assert.Equal(200, block.yCoor);
        // A side touch starts the countdown: 11 ticks later the block has not moved, and two more
        // bring it down 3 pixels.
        Side(block);
        for (int i = 0; i < 11; i++)
            block.OnTick();
        Assert.Equal(200, block.yCoor);
        block.OnTick();
        block.OnTick();
        Assert.Equal(203, block.yCoor);
        ySpeed = 9;
        Top(block);
        // Standing on a falling block sets the player's vertical speed to 2.
        Assert.Equal(2, ySpeed);
        block.reset();
        block.OnTick();
        Assert.Equal(200, block.yCoor);
    }

    [Fact]
    public void Saw_KillsOnEverySide()
    {
        var saw = new Saw(0, 0, 50, 50, null);
        Top(saw);
        Assert.Equal("Dead", state);
        state = "None";
        Side(saw);
        Assert.Equal("Dead", state);
        state = "None";
        saw.CollideBottom(ref state);
        Assert.Equal("Dead", state);
    }

    [Fact]
    public void WinTile_WinsFromAboveOnly()
    {
        var win = new Win(0, 0, 50, 50, null);
        xSpeed = 5;
        Side(win);
        win.CollideBottom(ref state);
        Assert.Equal("None", state);
        // Side contact stops the run without winning.
        Assert.Equal(0, xSpeed);
        Top(win);
        Assert.Equal("Win", state);
    }
}
