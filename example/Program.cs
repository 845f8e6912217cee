// The mod loader's part; a number is a player's speed, any other word a flag.
using System;
using Celeste;
using Celeste.Mod;
using Celeste.Mod.mtc;
using Monocle;

var module = new mtcModule();
module._Settings = (EverestModuleSettings) Activator.CreateInstance(module.SettingsType);
module._Session = (EverestModuleSession) Activator.CreateInstance(module.SessionType);
module._SaveData = (EverestModuleSaveData) Activator.CreateInstance(module.SaveDataType);
module.Load();
var level = new Level();
Engine.Scene = level;
var player = new Player();
foreach (var arg in args) {
    if (float.TryParse(arg, out var speed)) {
        player.Speed = new(speed, 0);
        player.Update();
        Console.WriteLine($"{speed} {Engine.TimeRate}");
    } else {
        level.Session.Flags.Add(arg);
    }
}
module.Unload();
