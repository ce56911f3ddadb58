/*
 * Empty save-data class that this module registers through SaveDataType.
 */
namespace Celeste.Mod.SylaRia;

public class SylaRiaModuleSaveData : EverestModuleSaveData {
}
