using UnityEngine;
using Xunit;

public class PackTests : Launch
{
	[Fact]
	public void Packs_unlock_up_to_unlockmode_and_open_their_cards()
	{
		Play("wait 3", "set unlockmode 3", "click Play", "click Mission");
		for (int i = 1; i <= 6; i++) Assert.Equal(i <= 3, Get<UIButton>("pack " + i).enabled);
		Assert.False(Get<UISprite>("lock 2").enabled);
		Assert.True(Get<UISprite>("lock 4").enabled);
		Assert.Equal(1400, Get<UIPanel>("packs").clipOffset.x);
		Play("click pack 4");
		Assert.Equal("ModeMission", Scene);
		Play("click pack 2");
		Assert.Equal(2, PlayerPrefs.GetInt("mode"));
		Assert.Equal("one", Scene);
	}
}
