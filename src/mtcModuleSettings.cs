/*
 * Empty settings type registered through SettingsType; it exposes no options.
 */
using Monocle;

namespace Celeste.Mod.mtc;

public class mtcModuleSettings : EverestModuleSettings {
}
