/*
 * Defines the mod's Everest module. The constructor stores the instance in a static property and
 * sets verbose logging. The type overrides name the classes used for settings, session and save
 * data.
 */
using System;
using Celeste.Mod;

namespace Celeste.Mod.SylaRia;

public class SylaRiaModule : EverestModule {
    public static SylaRiaModule Instance { get; private set; }

    public override Type SettingsType => typeof(SylaRiaModuleSettings);
    /// <summary>
    /// Works only after the constructor has set Instance; before that, this throws a
    /// NullReferenceException.
    /// </summary>
    public static SylaRiaModuleSettings Settings => (SylaRiaModuleSettings) Instance._Settings;

    public override Type SessionType => typeof(SylaRiaModuleSession);
    public static SylaRiaModuleSession Session => (SylaRiaModuleSession) Instance._Session;

    public override Type SaveDataType => typeof(SylaRiaModuleSaveData);
    public static SylaRiaModuleSaveData SaveData => (SylaRiaModuleSaveData) Instance._SaveData;

    public SylaRiaModule() {
        Instance = this;
        Logger.SetLogLevel(nameof(SylaRiaModule), LogLevel.Verbose);
    }

    public override void Load() {
    }

    public override void Unload() {
    }
}
