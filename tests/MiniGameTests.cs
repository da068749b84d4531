/*
 * Drives the mini game through Play steps and checks its single spinning pin, its draining
 * progress bar and the trigger left on the fail animator. Pin() finds the live pin under either of
 * its two clone names. NextPinIs narrows the spawner's prefab list to one prefab, removes the
 * current pin and waits, so the pin that follows is of the chosen kind.
 */
using UnityEngine;
using Xunit;

public class MiniGameTests : Launch
{
	static GameObject Pin() { return GameObject.Find("shoe pin(Clone)") ?? GameObject.Find("white pin(Clone)"); }

	// The next pin is of one kind only: the round's pin is replaced.
	static void NextPinIs(GameObject kind)
	{
		Get<miniGAmeInstantiation>("pins").objects = new[] { kind };
		Object.Destroy(Pin());
		// The short wait gives the spawner time to put a pin from the narrowed list in place of
		// the destroyed one.
		Play("wait 0.1");
	}

	[Fact]
	public void One_spinning_pin_at_a_time_runs_down_its_bar_and_a_lost_round_can_be_played_again()
	{
		Play("wait 3", "click Play", "click Mini game");
		GameObject pin = Pin();
		float turn = pin.transform.rotation.eulerAngles.y;
		Play("wait 1");
		Assert.NotEqual(turn, pin.transform.rotation.eulerAngles.y);
		// One second in, the fill has dropped to about 0.8, which fits a bar that drains over
		// roughly 5 s; the fail trigger is then expected by 5.2 s.
		Assert.InRange(Get<UISprite>("progressBar").fillAmount, 0.75f, 0.85f);
		Play("wait 4.2");
		Assert.Equal("down", Get<Animator>("fail").lastTrigger);
		Play("wait 1");
		Assert.Null(Pin());
		Play("click Back", "click Mini game");
		Assert.NotNull(Pin());
	}

	[Fact]
	public void Taps_push_the_pin_and_a_shoe_in_the_goal_or_a_white_ball_on_the_player_fails()
	{
		Play("wait 3", "click Play", "click Mini game");
		GameObject[] kinds = Get<miniGAmeInstantiation>("pins").objects;
		NextPinIs(kinds[1]);
		GameObject white = Pin();
		Play("press rightTap", "wait 0.5");
		// Unity's overloaded == is true for a destroyed object, so this sees the tapped pin as
		// gone where Assert.Null on the reference would not.
		Assert.True(white == null);
		Assert.NotNull(Pin());
		Assert.Null(Get<Animator>("fail").lastTrigger);
		// A right tap clears a kinds[1] pin without failing, but fails on a kinds[0] pin; after
		// re-entering, a left tap on a kinds[1] pin fails too.
		NextPinIs(kinds[0]);
		Play("press rightTap", "wait 0.5");
		Assert.Equal("down", Get<Animator>("fail").lastTrigger);

		Play("click Back", "click Mini game");
		NextPinIs(Get<miniGAmeInstantiation>("pins").objects[1]);
		Play("press leftTap", "wait 0.5");
		Assert.Equal("down", Get<Animator>("fail").lastTrigger);
	}
}
