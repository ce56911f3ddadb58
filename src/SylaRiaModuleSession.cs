/*
 * Empty session-state class that this module registers through SessionType.
 */
namespace Celeste.Mod.SylaRia;

public class SylaRiaModuleSession : EverestModuleSession {
}
