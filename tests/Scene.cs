using UnityEngine;
using Xunit;

// The scripts and the engine stand-in keep static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene at time 0, with 400 credit and no stake, and runs the
/// scripts through the player's own frame loop.
/// </summary>
public abstract class Scene {
	protected Scene () {
		GameObject.live.Clear();
		Time.clock = 0;
		Time.frameCount = 0;
		Time.timeScale = 1;
		Application.level = null;
		Application.quit = false;
		Application.streams.Clear();
		GameMaster.credit = 400;
		TickleKeep.stakeontickle = TickleKeep.spentontickle = ticklebetamount.yourbetontickle = 0;
		FobberKeep.spentonfobber = FibbaKeep.spentonfibba = 0;
		finish.fibbacheck = finish.fobbercheck = finish.ticklecheck = pause.paused = false;
	}

	protected static bool Drew (string text) {
		return GUI.drawn.Exists(d => d.text == text);
	}

	// Draws a frame, then clicks near the top-left corner of what it drew with this text.
	protected static void ClickOn (string text) {
		Player.Frame();
		Rect rect = GUI.drawn.Find(d => d.text == text).rect;
		Player.Click(rect.x + 1, rect.y + 1);
	}

	protected static bool Live (MonoBehaviour script) {
		return GameObject.live.Contains(script.gameObject);
	}
}
