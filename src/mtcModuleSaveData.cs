/*
 * Empty save data type registered through SaveDataType; it holds no fields.
 */
namespace Celeste.Mod.mtc;

public class mtcModuleSaveData : EverestModuleSaveData {
}
