/*
 * Empty settings class that this module registers through SettingsType; it has no options.
 */
namespace Celeste.Mod.SylaRia;

public class SylaRiaModuleSettings : EverestModuleSettings {
}
