/*
 * Slows global game time as the player's horizontal speed grows, by hooking every player update
 * and setting the shared engine time rate before the original update runs; a session flag turns
 * this off.
 */
using System;
using Monocle;

namespace Celeste.Mod.mtc;

public class mtcModule : EverestModule {
    public static mtcModule Instance { get; private set; }

    public override Type SettingsType => typeof(mtcModuleSettings);
    public static mtcModuleSettings Settings => (mtcModuleSettings) Instance._Settings;

    public override Type SessionType => typeof(mtcModuleSession);
    public static mtcModuleSession Session => (mtcModuleSession) Instance._Session;

    public override Type SaveDataType => typeof(mtcModuleSaveData);
    public static mtcModuleSaveData SaveData => (mtcModuleSaveData) Instance._SaveData;

    public mtcModule() {
        Instance = this;
        // info logging to reduce spam in log files
        Logger.SetLogLevel(nameof(mtcModule), LogLevel.Info);
    }
    public static void dilation(On.Celeste.Player.orig_Update orig, Player self) {
        if (!(Engine.Scene as Level)!.Session.GetFlag("classicalmechanics")) {
            float c = 1000f;
            if (Math.Abs(self.Speed.X) > 0) {
                // Speeds up to 1000 keep the rate at 1; for example, a Speed.X of 2000 gives
                // 1000/2000 = 0.5, while 500 gives 2, which is clamped to 1.
                Engine.TimeRate = Math.Clamp(c / Math.Abs(self.Speed.X),0f,1f);
            } else {
                // At zero speed the rate falls back to TimeRateB rather than 1.
                Engine.TimeRate = Engine.TimeRateB;
            }

        } else {
            Engine.TimeRate = 1f;
        }
        orig(self);

    }

    public override void Load() {
        On.Celeste.Player.Update += dilation;
    }

    /// <summary>
    /// Removes the same delegate added in Load and restores normal time.
    /// </summary>
    public override void Unload() { On.Celeste.Player.Update -= dilation; Engine.TimeRate = 1f; }

}
