/*
 * Runs Play once with the player at x 50, outside wakeRange 6, where x must stay 0, and once at x
 * 0, where the robot must end moving right between x -5 and -1.
 */
using Xunit;

public class PetrolTests
{
    [Fact]
    public void StandsStillWhileThePlayerIsOutOfRange() =>
        Assert.Equal(0, Program.Play(50, 40).transform.position.X);

    [Fact]
    public void TurnsAtEachEdgeAndWalksBack()
    {
        var robot = Program.Play(0, 160);
        Assert.True(robot.movingRight);
        Assert.InRange(robot.transform.position.X, -5, -1);
    }
}
