/*
 * Tests the race scripts against game time. Each Player.Frame lasts 0.02 s, but the first frame
 * leaves the clock at 0, so frame n runs at (n − 1) × 0.02 s. The tests place objects, run frames,
 * send triggers or keys, and then check positions, visibility, drawn labels and which objects are
 * still in GameObject.live.
 */
using UnityEngine;
using Xunit;

public class RaceTests : Scene {
	// How far one frame moves a script's object from x.
	static float Step (MonoBehaviour script, float x) {
		// Resetting x before every frame makes each result a single frame's move.
		script.transform.position = new Vector3(x, 0, 0);
		Player.Frame();
		return script.transform.position.x - x;
	}

	[Fact]
	public void DogStepsTwiceAFrameAndStopsPastTheLine () {
		MonoBehaviour dog = Player.Add("move");
		// At 0.02 s a frame, each move must lie between 0.34 and 0.64, a speed of 17 to 32 per
		// second with 1e-5 of float slack. The check is repeated 200 times.
		for (int i = 0; i < 200; i++) Assert.InRange(Step(dog, 0), 17 * 0.02f - 1e-5f, 32 * 0.02f + 1e-5f);
		// At x 102, past the line, the dog must not move at all.
		for (int i = 0; i < 50; i++) Assert.Equal(0, Step(dog, 102));
	}

	[Fact]
	public void RabbitSpeedAddsUpOverItsRanges () {
		MonoBehaviour lure = Player.Add("rabbit");
		// Traced: at x 50 the lure moves 24.5 × 0.02 = 0.49, at 105 it moves 0.03, and at 112 it
		// stops; each is compared to 4 decimals.
		Assert.Equal(24.5f * 0.02f, Step(lure, 50), 4);
		Assert.Equal(1.5f * 0.02f, Step(lure, 105), 4);
		Assert.Equal(0, Step(lure, 112));
		Assert.Equal(-25 * 0.02f, Step(Player.Add("newrabbit"), 0), 4);
	}

	[Fact]
	public void FinishFlagsEachDogAndReturnClearsFlagsAndStakes () {
		MonoBehaviour line = Player.Add("finish");
		// Trigger builds a cube tagged Fibba and passes its Collider to OnTriggerEnter.
		Player.Trigger("Fibba");
		Assert.True(line.renderer.enabled);
		Player.Trigger("Fobber");
		Player.Trigger("Tickle");
		Assert.True(finish.fibbacheck && finish.fobbercheck && finish.ticklecheck);
		// Made non-zero so that the clearing by Return can be seen.
		TickleKeep.spentontickle = FobberKeep.spentonfobber = FibbaKeep.spentonfibba = 10;
		Player.Key("Return");
		Assert.False(finish.fibbacheck || finish.fobbercheck || finish.ticklecheck);
		Assert.Equal((0, 0, 0), (TickleKeep.spentontickle, FobberKeep.spentonfobber, FibbaKeep.spentonfibba));
	}

	[Fact]
	public void TimesCountFramesStandAtTheFinishAndReturnClearsThem () {
		foreach (string script in new[] { "finish", "countout", "countupFobber", "countupTickle" }) Player.Add(script);
		Player.Frames(10);
		Player.Trigger("Fibba");
		Player.Trigger("Tickle");
		Player.Frames(5);
		// The counters count frames. Fibba and Tickle stop at 10 when triggered, while Fobber runs
		// on to 15.
		Assert.True(Drew("Fibba's Time: 10") && Drew("Fobber's Time: 15") && Drew("Tickle's Time: 10"));
		Player.Key("Return");
		// Key runs its own frame, which must already show the zeroed times. One more frame gives
		// 1.
		Assert.True(Drew("Fibba's Time: 0") && Drew("Fobber's Time: 0") && Drew("Tickle's Time: 0"));
		Player.Frame();
		Assert.True(Drew("Fibba's Time: 1") && Drew("Tickle's Time: 1"));
	}

	[Fact]
	public void StartLightsShowAtThreeFourAndFiveSecondsForOneSecondEach () {
		MonoBehaviour[] lights = { Player.Add("countdown"), Player.Add("countdown2"), Player.Add("countdown1") };
		// 150 frames leave the clock at 149 × 0.02 = 2.98 s. The next frame reaches 3.00, the
		// first light's time.
		Player.Frames(150);
		for (int i = 0; i < 3; i++) {
			Assert.False(lights[i].renderer.enabled);
			Player.Frame();
			Assert.True(lights[i].renderer.enabled);
			// By 4.00 s each earlier light must be gone, destroyed one second after showing.
			Assert.True(i == 0 || !Live(lights[i - 1]));
			Player.Frames(49);
			Assert.True(Live(lights[i]));
		}
		Player.Frame();
		Assert.False(Live(lights[2]));
	}

	[Fact]
	public void GateMovesUpAndTrapSpawnsOneBrickAfterSixSeconds () {
		MonoBehaviour gate = Player.Add("trap");
		traptime spawner = (traptime)Player.Add("traptime");
		Rigidbody prefab = spawner.brick;
		// 300 frames end at 5.98 s, before the gate or the brick changes.
		Player.Frames(300);
		Assert.Equal(0, gate.transform.position.y);
		Assert.Same(prefab, spawner.brick);
		Player.Frames(100);
		Assert.Equal(5, gate.transform.position.y);
		Assert.NotSame(prefab, spawner.brick);
		// The blank prefab that Player.Add made for brick never joined GameObject.live. The three
		// live objects are therefore the two script cubes and the clone.
		Assert.Equal(3, GameObject.live.Count);
		Assert.Contains(spawner.brick.gameObject, GameObject.live);
	}

	[Fact]
	public void BookieShowsAtEighteenSecondsAndLeavesFourLater () {
		MonoBehaviour bookie = Player.Add("bookie");
		// 900 frames end at 17.98 s. After 200 more the clock is at 21.98 s, and the next frame at
		// 22.00 s destroys the bookie.
		Player.Frames(900);
		Assert.False(bookie.renderer.enabled);
		Player.Frames(200);
		Assert.True(bookie.renderer.enabled && Live(bookie));
		Player.Frame();
		Assert.False(Live(bookie));
	}

	[Fact]
	public void PauseStopsGameTimeUntilReturnOrAClick () {
		pause script = (pause)Player.Add("pause");
		// Key names are parsed ignoring case, so "escape" works.
		Player.Key("escape");
		Assert.Same(script.Audio[0], script.audio.clip);
		Assert.True(script.audio.playing && Drew("Paused!"));
		float time = Time.time;
		Player.Frames(5);
		// An unchanged clock over 5 frames means deltaTime, 0.02 × timeScale, is 0 while paused.
		Assert.Equal(time, Time.time);
		Player.Key("Return");
		// deltaTime is fixed at the start of a frame, so the Return frame still runs at scale 0.
		// The clock only moves on the frame after it.
		Player.Frame();
		Assert.True(Time.time > time && !Drew("Paused!"));
		Player.Key("escape");
		ClickOn("Paused!");
		Assert.False(pause.paused);
		// Both keys fall in one frame, and the result expected is paused.
		Player.Key("Return", "escape");
		Assert.True(pause.paused);
	}

	[Fact]
	public void SpriteShowsTheTileOfTheFrame () {
		sprite tiles = (sprite)Player.Add("sprite");
		tiles.uvAnimationTileX = 4;
		tiles.uvAnimationTileY = 2;
		Player.Frames(26);
		// 26 frames end at 0.50 s, where the offset must be (0.25, 0).
		Assert.Equal((0.25f, 0f), (tiles.renderer.material.GetTextureOffset("_MainTex").x, tiles.renderer.material.GetTextureOffset("_MainTex").y));
		Player.Frames(20);
		Vector2 offset = tiles.renderer.material.GetTextureOffset("_MainTex");
		Vector2 scale = tiles.renderer.material.GetTextureScale("_MainTex");
		// At 0.90 s the offset is (0.25, 0.5), and the scale is one tile, 1/4 by 1/2.
		Assert.Equal((0.25f, 0.5f, 0.25f, 0.5f), (offset.x, offset.y, scale.x, scale.y));
	}
}
