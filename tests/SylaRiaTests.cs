/*
 * Checks the mod against the stub game types: registering the module fills its static instance and
 * data objects, the flag trigger picks its win or fail flag by session time, and the URL trigger
 * runs against a fake opener.
 */
using System;
using System.IO;
using System.Runtime.Versioning;
using System.Threading;
using Celeste.Mod.SylaRia.Triggers;
using Microsoft.Xna.Framework;
using Xunit;

namespace Celeste.Mod.SylaRia.Tests;

public class SylaRiaTests {
	[Fact]
	public void EverestRegisterGivesTheModuleItsData() {
		SylaRiaModule module = new();
		Everest.Register(module);
		Assert.Same(module, SylaRiaModule.Instance);
		Assert.IsType<SylaRiaModuleSettings>(SylaRiaModule.Settings);
		Assert.IsType<SylaRiaModuleSession>(SylaRiaModule.Session);
		Assert.IsType<SylaRiaModuleSaveData>(SylaRiaModule.SaveData);
	}

	[Theory]
	[InlineData(60, "win")]
	[InlineData(61, "fail")]
	public void FlagTriggerSetsWinFlagUpToTheLimitAndFailFlagPastIt(int seconds, string flag) {
		EntityData data = new() { Values = { ["seconds"] = "60", ["winflag"] = "win", ["failflag"] = "fail" } };
		TheHomosexualTriggerOnlyUsedByHomosexuals trigger = new(data, Vector2.Zero);
		Level level = new();
		// Session time is in ticks of 100 ns, so 60 s is 600,000,000; 60 s equals the limit and
		// still wins, while 61 s fails.
		level.Session.Time = TimeSpan.FromSeconds(seconds).Ticks;
		level.Add(trigger);
		trigger.OnEnter(new Player());
		Assert.Equal(new[] { flag }, level.Session.Flags);
	}

	[Fact]
	[SupportedOSPlatform("linux")]
	public void UrlTriggerOpensOnlyAbsoluteHttpUrls() {
		string folder = Directory.CreateTempSubdirectory().FullName;
		string script = Path.Combine(folder, "xdg-open"), opened = Path.Combine(folder, "opened");
		File.WriteAllText(script, $"#!/bin/sh\necho \"$1\" >> '{opened}'\n");
		File.SetUnixFileMode(script, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
		// Putting the fake xdg-open's folder first on PATH makes it run ahead of the system one,
		// logging each URL it is given.
		Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
		foreach (string url in new[] { "file:///etc/hostname", "videos", "HTTPS://Videos.Example/a b" }) {
			EntityData data = new() { Values = { ["wokeurl"] = url } };
			new OpenUrlTriggerFeaturingArbitraryCodeExecution(data, Vector2.Zero).OnEnter(new Player());
		}
		// Waits up to about 10 s (100 tries of 100 ms) for the log file to appear.
		for (int tries = 0; tries < 100 && !File.Exists(opened); tries++) {
			Thread.Sleep(100);
		}
		// Only one line is expected: the file and relative URLs log nothing, and the HTTPS one
		// arrives lowercased with its space escaped.
		Assert.Equal("https://videos.example/a%20b\n", File.ReadAllText(opened));
	}
}
