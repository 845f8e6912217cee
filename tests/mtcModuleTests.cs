/*
 * Tests the module's hook on player updates, and each test gets a new module that is loaded in the
 * constructor and unloaded in Dispose. Rate puts a level with one session flag on the engine, sets
 * TimeRate to 0.75, runs one player update and returns the resulting rate.
 */
using Monocle;
using Xunit;

namespace Celeste.Mod.mtc;

public class mtcModuleTests : System.IDisposable {
    readonly mtcModule module = new();
    public mtcModuleTests() => module.Load();
    public void Dispose() => module.Unload();

    static float Rate(float speed, string flag = "") {
        Engine.Scene = new Level { Session = { Flags = { flag } } };
        Engine.TimeRate = 0.75f;
        new Player { Speed = new(speed, 0) }.Update();
        return Engine.TimeRate;
    }

    [Fact]
    public void RateFollowsSpeed() {
        Assert.Equal(0.25f, Rate(-4000));
        Assert.Equal(1f, Rate(500));
        // TimeRateB is static and nothing here resets it, so it stays 0.3 for any later test in
        // the same process.
        Engine.TimeRateB = 0.3f;
        Assert.Equal(0.3f, Rate(0));
    }

    [Fact]
    public void FlagOrUnloadResetsRate() {
        Assert.Equal(1f, Rate(2000, "classicalmechanics"));
        Rate(2000);
        module.Unload();
        Assert.Equal(1f, Engine.TimeRate);
        Assert.Equal(0.75f, Rate(2000));
    }
}
