/*
 * Checks that a wrong password logs nobody on, and that hashing tells apart strings differing only
 * in accent direction.
 */
using GarvoZo;
using Xunit;

public class LogonTests
{
    [Fact]
    public void AWrongPasswordIsRefused()
    {
        Program.Logged = null;
        using (var logon = new Logon())
        {
            Assert.False(logon.TryLogon("admin", "wrong password"));
        }
        Assert.Null(Program.Logged);
        Assert.NotEqual(User.ComputeHash("café"), User.ComputeHash("cafè"));
    }
}
