// Stand-in for Everest, the game's mod loader: only the members that the mod calls.
using System;
using System.Collections.Generic;

namespace Celeste.Mod;

public abstract class EverestModule {
	public EverestModuleSettings _Settings;
	public EverestModuleSession _Session;
	public EverestModuleSaveData _SaveData;

	public virtual Type SettingsType => typeof(EverestModuleSettings);
	public virtual Type SessionType => typeof(EverestModuleSession);
	public virtual Type SaveDataType => typeof(EverestModuleSaveData);

	public abstract void Load();
	public abstract void Unload();
}

public class EverestModuleSettings {
}

public class EverestModuleSession {
}

public class EverestModuleSaveData {
}

public static class Everest {
	// What Everest does on loading a module: makes its data objects from its Type properties, then loads it.
	public static void Register(EverestModule module) {
		module._Settings = (EverestModuleSettings) Activator.CreateInstance(module.SettingsType);
		module._Session = (EverestModuleSession) Activator.CreateInstance(module.SessionType);
		module._SaveData = (EverestModuleSaveData) Activator.CreateInstance(module.SaveDataType);
		module.Load();
	}
}

public enum LogLevel {
	Verbose
}

public static class Logger {
	private static readonly Dictionary<string, LogLevel> Levels = new();

	public static void SetLogLevel(string tag, LogLevel level) {
		Levels[tag] = level;
	}
}
