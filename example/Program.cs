// Does Everest's and the game's part: loads the module, makes a level whose session time is the first argument
// in seconds, makes each [CustomEntity] trigger of the mod from the other key=value arguments and has a player
// enter it, then prints the session's flags. Run from the root:
// PATH="$PWD/stubs:$PATH" dotnet run --project example -- 45 seconds=60 wokeurl=https://videos.example
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Celeste;
using Celeste.Mod;
using Celeste.Mod.Entities;
using Celeste.Mod.SylaRia;
using Microsoft.Xna.Framework;

Everest.Register(new SylaRiaModule());
Level level = new();
level.Session.Time = TimeSpan.FromSeconds(double.Parse(args[0], CultureInfo.InvariantCulture)).Ticks;
EntityData data = new();
foreach (string argument in args.Skip(1)) {
	string[] pair = argument.Split('=', 2);
	data.Values[pair[0]] = pair[1];
}
foreach (Type type in typeof(SylaRiaModule).Assembly.GetTypes().Where(type => type.IsDefined(typeof(CustomEntityAttribute)))) {
	Trigger trigger = (Trigger) Activator.CreateInstance(type, data, Vector2.Zero);
	level.Add(trigger);
	Console.WriteLine(type.Name);
	trigger.OnEnter(new Player());
}
Console.WriteLine("Flags: " + string.Join(", ", level.Session.Flags));
