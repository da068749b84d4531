/*
 * Checks the pack screen and the card screen: which buttons and lock sprites are enabled from the
 * unlockmode and missionmode prefs, where the scroll panels start, what a card shows, and where
 * Back, Escape and clicks lead.
 */
using UnityEngine;
using Xunit;

public class PackTests : Launch
{
	[Fact]
	public void Packs_unlock_up_to_unlockmode_and_open_their_cards()
	{
		Play("wait 3", "set unlockmode 3", "click Play", "click Mission");
		// With unlockmode 3, packs 1 to 3 are enabled and 4 to 6 are not; clicking the locked pack
		// 4 stays on the pack scene.
		for (int i = 1; i <= 6; i++) Assert.Equal(i <= 3, Get<UIButton>("pack " + i).enabled);
		Assert.False(Get<UISprite>("lock 2").enabled);
		Assert.True(Get<UISprite>("lock 4").enabled);
		Assert.Equal(1400, Get<UIPanel>("packs").clipOffset.x);
		Play("click pack 4");
		Assert.Equal("ModeMission", Scene);
		Play("key escape");
		Assert.Equal("ModeScene", Scene);
		Play("click Mission", "click Back");
		Assert.Equal("ModeScene", Scene);
		Play("click Mission", "click pack 2");
		// Opening a pack stores its number in mode before loading the card scene.
		Assert.Equal(2, PlayerPrefs.GetInt("mode"));
		Assert.Equal("one", Scene);
	}

	[Fact]
	public void Cards_show_the_pack_unlock_up_to_its_progress_and_open_their_mission()
	{
		Play("wait 3", "set unlockmode 2", "set missionmode2 3", "set SCORE11 42", "set BESTSCORE11 55",
			"click Play", "click Mission", "click pack 2");
		// Card 1 of pack 2 reads the "11" keys: number 11, target 60, and the score 42 and best 55
		// set above.
		Assert.Equal("11", Text("number 1"));
		Assert.Equal("60", Text("target 1"));
		Assert.Equal("42", Text("score 1"));
		Assert.Equal("55", Text("best 1"));
		Assert.True(Get<UIButton>("mission 3").enabled);
		Assert.False(Get<UIButton>("mission 4").enabled);
		Assert.False(Get<UISprite>("lock 3").enabled);
		// With progress 3, the card strip sits at −1800 with its clip offset at +1800, and the
		// dots at 1800 / 9.5, about 189.474, checked to three places.
		Assert.Equal(-1800, GameObject.Find("cards").transform.localPosition.x);
		Assert.Equal(1800, Get<UIPanel>("cards").clipOffset.x);
		Assert.Equal(1800 / 9.5f, GameObject.Find("dots").transform.localPosition.x, 3);
		Play("key escape");
		Assert.Equal("ModeMission", Scene);
		Play("click pack 2", "click Back");
		Assert.Equal("ModeMission", Scene);
		Play("click pack 2", "click mission 4");
		Assert.Equal("one", Scene);
		Play("click mission 2");
		// Card 2 of pack 2 sets missionNo to 12 and loads the scene of that name.
		Assert.Equal(12, one.missionNo);
		Assert.Equal("12", Scene);
	}
}
