// Stand-in for the game Celeste: only the members that the mod calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Xna.Framework;
using Monocle;

namespace Celeste;

/// <summary>
/// Game types the mod calls; this Trigger ignores data and offset, which the game's Trigger uses
/// for position and hitbox.
/// </summary>
public class EntityData {
	public Dictionary<string, object> Values = new();

	public string Attr(string key, string defaultValue = "") =>
		Values.TryGetValue(key, out object value) ? Convert.ToString(value, CultureInfo.InvariantCulture) : defaultValue;

	public float Float(string key, float defaultValue = 0f) =>
		Values.TryGetValue(key, out object value) ? Convert.ToSingle(value, CultureInfo.InvariantCulture) : defaultValue;
}

public class Trigger : Entity {
	public Trigger(EntityData data, Vector2 offset) {
	}

	public virtual void OnEnter(Player player) {
	}
}

public class Player : Entity {
}

public class Level : Scene {
	public Session Session = new();
}

public class Session {
	public long Time;
	public HashSet<string> Flags = new();

	public void SetFlag(string flag, bool setTo = true) {
		if (setTo) {
			Flags.Add(flag);
		} else {
			Flags.Remove(flag);
		}
	}
}
