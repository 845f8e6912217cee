/*
 * Empty per-session data type registered through SessionType; it adds no fields.
 */
namespace Celeste.Mod.mtc;

public class mtcModuleSession : EverestModuleSession {
}
