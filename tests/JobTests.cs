/*
 * Runs Example.Play with different held keys and checks the car's velocity and spin, and whether
 * the camera follows a local car but not a non-local one.
 */
using Xunit;

public class JobTests
{
    [Fact]
    public void Driving()
    {
        Assert.Equal(Vector3.Zero, Example.Play(true, "A").spin);
        var (velocity, spin, _) = Example.Play(true, "W", "D");
        Assert.Equal(20, velocity.Z);
        Assert.True(spin.Y > 0);
        Assert.True(Example.Play(true, "S").velocity.Z < -20);
    }

    [Fact]
    public void CameraFollowsOnlyTheLocalCar()
    {
        CameraControll.SetTarget(null);
        Assert.Equal(default, Example.Play(false, "W"));
        Assert.True(Vector3.Distance(new Vector3(0, 3, -6), Example.Play(true).camera) < 0.01f);
    }
}
