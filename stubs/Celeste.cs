// Stand-in for the game, its engine and its mod loader: only what src/ calls.
using System;

namespace Monocle {
    public class Scene {
    }

    public static class Engine {
        public static Scene Scene;
        public static float TimeRate = 1, TimeRateB = 1;
    }
}

namespace Celeste {
    public class Session {
        public System.Collections.Generic.HashSet<string> Flags = new();
        public bool GetFlag(string flag) => Flags.Contains(flag);
    }

    public class Level : Monocle.Scene {
        public Session Session = new();
    }

    public class Player {
        public System.Numerics.Vector2 Speed;
        /// <summary>
        /// Unlike the game, where this hook wraps Player.Update's own movement code, this stub
        /// passes an orig that does nothing, so only installed hooks run.
        /// </summary>
        public void Update() => On.Celeste.Player.Update?.Invoke(player => { }, this);
    }
}

namespace On.Celeste {
    public static class Player {
        public delegate void orig_Update(global::Celeste.Player self);
        public delegate void hook_Update(orig_Update orig, global::Celeste.Player self);
        public static hook_Update Update;
    }
}

namespace Celeste.Mod {
    public enum LogLevel { Info }

    public static class Logger {
        public static void SetLogLevel(string tag, LogLevel level) { }
    }

    public class EverestModuleSettings {
    }

    public class EverestModuleSession {
    }

    public class EverestModuleSaveData {
    }

    public abstract class EverestModule {
        public EverestModuleSettings _Settings;
        public EverestModuleSession _Session;
        public EverestModuleSaveData _SaveData;
        public abstract Type SettingsType { get; }
        public abstract Type SessionType { get; }
        public abstract Type SaveDataType { get; }
        public abstract void Load();
        public abstract void Unload();
    }
}
