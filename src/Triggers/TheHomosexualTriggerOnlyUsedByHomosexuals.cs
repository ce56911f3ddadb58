using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;
using System;

namespace Celeste.Mod.SylaRia.Triggers;
[CustomEntity("SylaRia/TheHomosexualTriggerOnlyUsedByHomosexuals")]
public class TheHomosexualTriggerOnlyUsedByHomosexuals : Trigger {
    private readonly float Seconds;
    private readonly string WinFlag;
    private readonly string FailFlag;
    public TheHomosexualTriggerOnlyUsedByHomosexuals(EntityData data, Vector2 offset) : base(data, offset) {
        Seconds = data.Float("seconds", 60f);
        WinFlag = data.Attr("winflag", "winner winner fast speedru n");
        FailFlag = data.Attr("failflag", "YOU FUCKING SUCK");
    }

    /// <summary>
    /// Called after the player has enetered the Trigger
    /// </summary>
    public override void OnEnter(Player player) {
        // Needs to be called so OnStay gets called
        base.OnEnter(player);
        Level level = Scene as Level;
        if (level == null) return;
        // Session.Time is in ticks (100 ns). Equal time counts as a win.
        if (level.Session.Time > TimeSpan.FromSeconds(this.Seconds).Ticks) {
            // Flags are only ever set, never cleared, so re-entering later can set both flags.
            level.Session.SetFlag(FailFlag, true);
        }
        else {
            level.Session.SetFlag(WinFlag, true);
        }
    }
}
