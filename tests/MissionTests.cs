/*
 * Covers the mission scenes: ball scoring, lives, controls, pause and help, the pass and fail
 * popups, best-score keeping and card unlocking. Each test reaches a mission through ToMission or
 * Card, drives it with Play steps and Kick, and checks components, static flags on the game
 * scripts, PlayerPrefs keys and the Log text. Scene names and score keys pair pack and card as two
 * digits, pack minus one first: pack 1 card 1 is "01", pack 4 card 1 is "31", and mode 5 mission 1
 * is "41".
 */
using UnityEngine;
using Xunit;

public class MissionTests : Launch
{
	/// <summary>
	/// The mission spawner sits on the main camera; its temp field is the count that the timer
	/// mission runs down to 0.
	/// </summary>
	static missionBallGenerate Generator { get { return Get<missionBallGenerate>("Main Camera"); } }
	/// <summary>
	/// Looked up by tag on each use, so it follows whichever object carries the Player tag at that
	/// moment.
	/// </summary>
	static Animator PlayerAnimator { get { return GameObject.FindGameObjectWithTag("Player").GetComponent<Animator>(); } }

	[Fact]
	public void Timer_mission_counts_its_balls_down_and_passes_into_the_congrats_box_with_coins()
	{
		ToMission(1, 1);
		Play("wait 8");
		// After 8 s of the run, temp still holds between 1 and 9 balls; by 20 s it reaches 0 and
		// the congrats box drops.
		Assert.InRange(Generator.temp, 1, 9);
		Assert.InRange(int.Parse(Text("white count")), 0, 9);
		Play("wait 12");
		Assert.Equal(0, Generator.temp);
		Assert.Equal("down", Get<Animator>("congratesbox").lastTrigger);
		// A final score of 10 is stored as both score and first best, and it pays 4 coins here.
		Assert.Equal("10", Text("complete score"));
		Assert.Equal(10, PlayerPrefs.GetInt("SCORE01"));
		Assert.Equal(10, PlayerPrefs.GetInt("BESTSCORE01"));
		Assert.Equal(4, PlayerPrefs.GetInt("coin"));
	}

	[Fact]
	public void Fail_popup_shows_the_score_and_its_buttons_count_presses_for_interstitials()
	{
		ToMission(1, 1);
		// A target of 100 cannot be reached in this 20 s run, where the score ends at 10, so the
		// mission has to end in the fail popup.
		Generator.TargetScore = 100;
		Play("wait 21");
		Assert.Equal(new Vector3(0, -0.1f, 0), GameObject.Find("fail").transform.position);
		// No iTween left on the popup shows its slide has finished rather than merely passing
		// through this position.
		Assert.Null(GameObject.Find("fail").GetComponent<iTween>());
		Assert.True(missionBallGenerate.popupfail);
		Assert.Equal("10", Text("fail score"));
		// The first Retry shows no interstitial and the second does, so interstitials follow a
		// count of presses, not every press.
		Play("click Retry");
		Assert.DoesNotContain("AdMob: interstitial shown", Log);
		Assert.Equal(new Vector3(0, 2, 0), GameObject.Find("fail").transform.position);
		Play("click Retry");
		Assert.Contains("AdMob: interstitial shown", Log);
		Play("click fail Watch video");
		Assert.Contains("rewarded video ended: Finished", Log);
		// Splitting on the phrase gives its count plus one; an equal count after Mission page
		// means that button adds no interstitial.
		int shown = Log.Split("interstitial shown").Length;
		Play("click Mission page");
		Assert.Equal("one", Scene);
		Assert.Equal(shown, Log.Split("interstitial shown").Length);
	}

	[Fact]
	public void Survival_passes_fails_and_counts_down_against_its_target()
	{
		ToMission(4, 1);
		Assert.Equal("/30", Text("targetvalue"));
		Play("wait 10");
		Assert.InRange(int.Parse(Text("time")), 29, 30);
		Play("wait 31");
		Assert.Equal("down", Get<Animator>("congratesbox").lastTrigger);
		// The score over target when the box dropped is paid; balls still in flight add to it after.
		Assert.InRange(PlayerPrefs.GetInt("coin"), 1, PlayerPrefs.GetInt("SCORE31") - 30);

		Play("click Back", "click Back");
		Card(4, 3);
		// A target of 1000 makes card 3 unpassable, so after 42 s the congrats box has never
		// dropped and the fail popup is in place.
		Get<SurvivalModeBall>("Main Camera").TargetScore = 1000;
		Play("wait 42");
		Assert.Null(Get<Animator>("congratesbox").lastTrigger);
		Assert.Equal(new Vector3(0, -0.1f, 0), GameObject.Find("fail").transform.position);

		// Card 4 is a count-down: the score starts at 60 against a target of 0 and falls as skulls
		// hit. Coin is zeroed first so that its reward can be bounded below.
		Play("click Mission page", "click Back", "set coin 0");
		Card(4, 4);
		Assert.Equal("60", Text("score"));
		Assert.Equal("/ 0", Text("targetvalue"));
		Play("wait 10");
		// Within 10 s at least one skull has taken its 5 off the starting 60.
		Assert.InRange(int.Parse(Text("score")), -100, 55);
		Play("wait 31");
		Assert.Equal("down", Get<Animator>("congratesbox").lastTrigger);
		// The overshoot below 0 when the box dropped is paid; skulls still in flight add to it after.
		Assert.InRange(PlayerPrefs.GetInt("coin"), 1, -PlayerPrefs.GetInt("SCOREzaved_34"));
	}

	[Fact]
	public void Knockout_spawns_its_stickman_moves_its_target_and_clears_only_its_own_score()
	{
		ToMission(1, 1);
		// With mode 5, mission 1 opens the knockout scene "41". Entering it resets SCORE41 from 5
		// to 0 and leaves SCORE01 at the 7 just set.
		Play("click Back", "set SCORE01 7", "set SCORE41 5", "set mode 5", "click mission 1");
		Assert.Equal("41", Scene);
		Assert.Equal(7, PlayerPrefs.GetInt("SCORE01"));
		Assert.Equal(0, PlayerPrefs.GetInt("SCORE41"));
		Assert.NotNull(GameObject.Find("stickman(Clone)"));
		float x = GameObject.Find("knockout target").transform.position.x;
		Play("wait 1");
		Assert.True(GameObject.Find("knockout target").transform.position.x > x);
		Assert.Equal("0", Text("score"));
		// A rival's ready signal spawns one ball.
		RivalInstatiateScript._BallReady = true;
		Play("wait 0.1");
		// Destroying the spawned ball and finding none 0.1 s later shows that the single signal
		// did not go on spawning balls.
		Object.Destroy(GameObject.Find("white ball(Clone)") ?? GameObject.Find("bronze ball(Clone)"));
		Play("wait 0.1");
		Assert.Null(GameObject.Find("white ball(Clone)") ?? GameObject.Find("bronze ball(Clone)"));
	}

	[Fact]
	public void Endless_kicks_white_balls_first_then_a_death_moves_the_camera_in_and_slides_the_fail_popup()
	{
		Play("wait 3", "set help 1", "click Play", "click Endless", "wait 9.5");
		// By 9.5 s the score is positive while none of the other four ball kinds exists, so the
		// run opens with white balls only.
		Assert.True(PelvicJointCollissionScript.Score > 0);
		foreach (string other in new[] { "bronze ball(Clone)", "shoe(Clone)", "silver ball(Clone)", "gold ball(Clone)" }) Assert.Null(GameObject.Find(other));
		// Kicking the third prefab of the endless spawner sets _camControl within 2 s; 5 s later
		// the camera is at z −5 and the fail popup is settled at the origin.
		Kick(Get<ratiotest>("endless").myprefabs[2]);
		Play("wait 2");
		Assert.True(PelvicJointCollissionScript._camControl);
		Play("wait 5");
		Assert.Equal(new Vector3(0, 0, -5), GameObject.Find("Main Camera").transform.position);
		Assert.Equal(Vector3.zero, GameObject.Find("fail").transform.position);
		Assert.Null(GameObject.Find("fail").GetComponent<iTween>());
		Assert.True(ratiotest.popupfail);
	}

	[Fact]
	public void Holding_a_control_bends_that_way_and_zones_play_the_side_or_centre_hit()
	{
		ToMission(1, 1);
		// Pressing a control fires its bend trigger, and releasing it fires the move back to
		// centre.
		Play("press rightControl");
		Assert.Equal("rightbend", PlayerAnimator.lastTrigger);
		Play("release");
		Assert.Equal("righttocenter", PlayerAnimator.lastTrigger);
		Play("press leftControl");
		Assert.Equal("leftbend", PlayerAnimator.lastTrigger);
		// The hit trigger follows where the ball reaches the player: x −0.5 with left held gives
		// lefthit, x 0 after release gives centerhit, and x 0.5 with right held gives righthit.
		Kick(Generator.white, -0.5f, -3, 1.3f);
		Play("wait 0.1");
		Assert.Equal("lefthit", PlayerAnimator.lastTrigger);
		Play("release");
		Kick(Generator.white, 0, -3, 1.3f);
		Play("wait 0.1");
		Assert.Equal("centerhit", PlayerAnimator.lastTrigger);
		Play("press rightControl");
		Kick(Generator.white, 0.5f, -3, 1.3f);
		Play("wait 0.1");
		Assert.Equal("righthit", PlayerAnimator.lastTrigger);
		// A click on left fires the plain left trigger, not the bend of a held control.
		Play("click left");
		Assert.Equal("left", PlayerAnimator.lastTrigger);
	}

	[Fact]
	public void Each_ball_scores_its_value_once()
	{
		ToMission(1, 1, helpSeen: false);
		// Kicked in order, white 1, bronze 3, silver 5, gold 10 and skull −5 leave the score 14
		// above where it started.
		var values = new (GameObject ball, int value)[] { (Generator.white, 1), (Generator.bronze, 3), (Generator.silver, 5), (Generator.gold, 10), (Generator.skull, -5) };
		foreach (var (ball, value) in values)
		{
			int before = PelvicJointCollissionScript.Score;
			Kick(ball);
			Play("wait 2");
			Assert.Equal(before + value, PelvicJointCollissionScript.Score);
		}
		// The on-screen score label has to match the static score after the run.
		Assert.Equal(Text("scorevalue"), PelvicJointCollissionScript.Score.ToString());
		GameObject white = Kick(Generator.white);
		Play("wait 1.6");
		int score = PelvicJointCollissionScript.Score, temp = Generator.temp;
		// Moving the same white ball back in front of the player after 1.6 s must neither add to
		// the score nor change temp, so a ball counts at most once.
		white.transform.position = new Vector3(0, -1.99f, -2.8f);
		Play("wait 0.1");
		Assert.Equal(score, PelvicJointCollissionScript.Score);
		Assert.Equal(temp, Generator.temp);
	}

	[Fact]
	public void Shoes_cost_lives_by_character_and_death_ends_in_the_fail_popup()
	{
		ToMission(1, 1);
		// With the default character a single shoe is fatal: the death trigger fires, and 4 s
		// later both the game-over flag and the fail popup flag are set.
		Kick(Generator.shoes);
		Play("wait 2");
		Assert.Equal("death", PlayerAnimator.lastTrigger);
		Play("wait 4");
		Assert.True(PelvicJointCollissionScript._forGameover);
		Assert.True(missionBallGenerate.popupfail);

		// Switching to the second character through prefs and retrying gives a player tagged
		// player2 with two lives and a helmet.
		Play("set _player1 0", "set PLAYER2 1", "set _player2 1", "click Retry");
		GameObject player = GameObject.FindGameObjectWithTag("player2");
		Assert.Equal("life 2", Text("life"));
		// The first shoe costs a life. The second removes the helmet and hides the life label
		// without starting the death camera. Only the third plays death and sets _camControl.
		Kick(Generator.shoes);
		Play("wait 2");
		Assert.Equal("life 1", Text("life"));
		Assert.NotNull(GameObject.FindGameObjectWithTag("Helmates"));
		Kick(Generator.shoes);
		Play("wait 2");
		Assert.Null(GameObject.FindGameObjectWithTag("Helmates"));
		Assert.False(Get<UILabel>("life").enabled);
		Assert.False(PelvicJointCollissionScript._camControl);
		Kick(Generator.shoes);
		Play("wait 2");
		Assert.Equal("death", player.GetComponent<Animator>().lastTrigger);
		Assert.True(PelvicJointCollissionScript._camControl);
	}

	[Fact]
	public void Complete_buttons_link_share_and_replay_and_the_menu_board_shows_the_submitted_best()
	{
		ToMission(1, 1);
		Play("wait 20");
		// Passing the mission reports the score of 10 to the leaderboard.
		Assert.Contains("Play Games: score 10 reported to " + GPGSIds.leaderboard_stickman_heroes_soccer_game, Log);
		Play("click More games", "click Watch video", "click Invite", "click Share");
		Assert.Contains("URL opened: https://play.google.com/store/apps/developer?id=Sample+Studio", Log);
		Assert.Contains("Unity Ads: showing rewardedVideo", Log);
		Assert.Contains("invite", Log);
		Play("click Replay");
		Assert.Contains("AdMob: interstitial shown", Log);
		Play("click Leaderboard", "click pause", "click pause Home", "click Leaderboard");
		// The log's last line, after the second Leaderboard click, shows the best of 10 submitted
		// on the pass.
		Assert.EndsWith("Play Games: leaderboard " + GPGSIds.leaderboard_stickman_heroes_soccer_game + ", best 10", Log.TrimEnd());
	}

	[Fact]
	public void Best_scores_keep_the_higher_or_for_count_downs_the_lower()
	{
		// Card 4 of pack 4 counts down from 60, so its best starts at 60, and a skull's −5 moves
		// both score and best to 55: for count-downs the lower value is kept.
		ToMission(4, 4, helpSeen: false);
		Assert.Equal(60, PlayerPrefs.GetInt("BESTSCOREzaved_34"));
		Kick(Get<SurvivalModeBall>("Main Camera").skull);
		Play("wait 2");
		Assert.Equal(55, PlayerPrefs.GetInt("SCOREzaved_34"));
		Assert.Equal(55, PlayerPrefs.GetInt("BESTSCOREzaved_34"));

		// With the best set to 3, two white balls make a score of 2, which leaves the best at 3; a
		// bronze then adds 3 for 5, which replaces it.
		Play("set BESTSCORE01 3", "click Back", "set mode 1", "click mission 1");
		Kick(Generator.white);
		Kick(Generator.white, 0, -4, 7);
		Play("wait 2.5");
		Assert.Equal(2, PlayerPrefs.GetInt("SCORE01"));
		Assert.Equal(3, PlayerPrefs.GetInt("BESTSCORE01"));
		Kick(Generator.bronze);
		Play("wait 2");
		Assert.Equal(5, PlayerPrefs.GetInt("BESTSCORE01"));
	}

	[Fact]
	public void Next_unlocks_the_next_card_of_its_pack_and_after_a_last_card_the_next_pack()
	{
		// With pack 2 progress at 3, Next from card 3 raises missionmode2 to 4 and returns to the
		// card scene "one".
		Play("set missionmode2 3");
		ToMission(2, 3);
		Play("click Next");
		Assert.Equal("one", Scene);
		Assert.Equal(4, PlayerPrefs.GetInt("missionmode2"));
		// Next from card 2, below the progress of 4, leaves that progress unchanged.
		Play("click Back", "click pack 1", "set mode 2", "click mission 2", "click Next");
		Assert.Equal(4, PlayerPrefs.GetInt("missionmode2"));
		Play("click Back", "click pack 1", "set missionmode1 1", "click mission 1", "click Next");
		Assert.Equal(2, PlayerPrefs.GetInt("missionmode1"));
		// Card 10 is the last of pack 1: Next from it goes to the pack scene and raises unlockmode
		// from 1 to 2.
		Play("click Back", "set missionmode1 10", "click pack 1", "set unlockmode 1", "click mission 10", "click Next");
		Assert.Equal("ModeMission", Scene);
		Assert.Equal(2, PlayerPrefs.GetInt("unlockmode"));
	}

	[Fact]
	public void Pause_drops_its_box_and_holds_play_until_resumed_but_not_during_help_or_the_game_over_move()
	{
		// While help is showing, pause does nothing, so the pausebox animator has no trigger yet.
		ToMission(1, 1, helpSeen: false);
		Play("wait 1", "click pause");
		Assert.Null(Get<Animator>("pausebox").lastTrigger);
		Play("click Got it", "wait 5", "click pause", "wait 0.1");
		Assert.Equal("down", Get<Animator>("pausebox").lastTrigger);
		Assert.False(Get<UIButton>("pause").enabled);
		// Pause holds the rival still for 2 s; after resuming, it moves again.
		Transform rival = GameObject.Find("rival 1(Clone)").transform;
		Vector3 at = rival.position;
		Play("wait 2");
		Assert.Equal(at, rival.position);
		Play("click Play", "wait 0.1");
		Assert.Equal("up", Get<Animator>("pausebox").lastTrigger);
		Assert.True(Get<UIButton>("pause").enabled);
		Assert.NotEqual(at, rival.position);
		// After a fatal shoe, pause adds no new trigger and the last one stays at up; Home from
		// the pause menu still reaches the menu page.
		Kick(Generator.shoes);
		Play("wait 5", "click pause");
		Assert.Equal("up", Get<Animator>("pausebox").lastTrigger);
		Play("click pause Home");
		Assert.Equal("menu page", Scene);
	}

	[Fact]
	public void Help_holds_play_until_dismissed_and_hints_introduce_new_balls()
	{
		ToMission(1, 1, helpSeen: false);
		Play("wait 1");
		Assert.Equal(Vector3.zero, GameObject.Find("help").transform.position);
		Assert.True(help.helptime);
		Play("wait 5");
		// With help showing, no rival has spawned after 6 s.
		Assert.Null(GameObject.Find("rival 1(Clone)"));
		Play("click Got it", "wait 1");
		Assert.Equal(new Vector3(0, 2, 0), GameObject.Find("help").transform.position);
		Assert.Equal(new Vector3(-0.3f, 0.35f, 0), GameObject.Find("hint1").transform.position);
		Play("wait 3.5");
		Assert.False(help.helptime);

		// Mission 4 brings in the bronze ball with its own help panel, which holds play until
		// dismissed, and a hint box that drops to y −0.1.
		Play("click Back", "click mission 4", "wait 1.5");
		Assert.True(help.helptime);
		Assert.Equal(Vector3.zero, GameObject.Find("help2").transform.position);
		Assert.Equal("bronze ball hit:3", Text("hint"));
		Play("click Got it 2", "wait 1");
		Assert.False(help.helptime);
		Assert.Equal(new Vector3(0, -0.1f, 0), GameObject.Find("hint box").transform.position);

		// The silver hint for mission 7 shows on the first visit only; on the second visit the
		// hint box stays up at y 1.5.
		Play("click Back", "click mission 7", "wait 1");
		Assert.Equal("silver ball hit:5", Text("hint"));
		Assert.Equal(new Vector3(0, -0.1f, 0), GameObject.Find("hint box").transform.position);
		Play("click Back", "click mission 7", "wait 1");
		Assert.Equal(new Vector3(0, 1.5f, 0), GameObject.Find("hint box").transform.position);
	}
}
