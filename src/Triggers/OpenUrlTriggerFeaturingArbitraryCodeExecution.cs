/*
 * Defines a map trigger that opens a URL when the player enters it. The URL comes from the map's
 * wokeurl attribute and is opened with the operating system's default handler.
 */
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;
using System;
using System.Diagnostics;

namespace Celeste.Mod.SylaRia.Triggers;

[CustomEntity("homophobicbunnyhelperakapenishelperakawokehelperakagrokhelperitwasntmadewithgrokthoughoranyaibecauseiknowdamnwellistolethisideafromotherhelperandprocessinfoisreallyeasytocreateandrunialreadyhadtodothisforanothermaplololol/OpenUrlTriggerFeaturingArbitraryCodeExecution")]
public class OpenUrlTriggerFeaturingArbitraryCodeExecution : Trigger {
	private readonly string Url;
	public OpenUrlTriggerFeaturingArbitraryCodeExecution(EntityData data, Vector2 offset) : base(data, offset) {
		Url = data.Attr("wokeurl", "https://videos.example");
	}

	/// <summary>
	/// Called after the player has enetered the Trigger
	/// </summary>
	public override void OnEnter(Player player) {
		// Needs to be called so OnStay gets called
		base.OnEnter(player);
		// Rejects relative, malformed and non-web URLs, so a file: or mailto: address returns here
		// without launching anything.
		if (!Uri.TryCreate(Url, UriKind.Absolute, out Uri uri)
			|| (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)) {
			return;
		}
		ProcessStartInfo startInfo = new ProcessStartInfo(uri.AbsoluteUri) {
			UseShellExecute = true 
		};
		// Start may return null when no new process is started; otherwise the handle is disposed
		// at once because nothing waits on it.
		Process.Start(startInfo)?.Dispose();
	}
}
