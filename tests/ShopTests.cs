/*
 * Checks the character shop and coin store reached from a mission: buying and selecting characters
 * against the coin pref, the store dropping when coins run short, declined and paid coin packs,
 * and owned no-ads suppressing interstitials. Purchases fail as declined until
 * UnityPurchasing.paying is set, after which packs add their coins. A last test checks the
 * spawners in pack 5 scenes.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class ShopTests : Launch
{
	[Fact]
	public void Characters_are_bought_or_selected_and_the_chosen_one_plays()
	{
		Play("set coin 300");
		ToMission(1, 1);
		Play("click Shop", "wait 1");
		Assert.DoesNotContain("Exception", Log);
		// Character 1 is already owned and shows select; character 2 shows buy.
		Assert.Equal("select", Get<SpriteRenderer>("buy1").sprite.name);
		Assert.Equal("buy", Get<SpriteRenderer>("buy2").sprite.name);
		// Buying character 2 spends all 300 coins, sets PLAYER2 and reloads mission "01" with that
		// character and its two lives.
		Play("click buy2");
		Assert.Equal(0, PlayerPrefs.GetInt("coin"));
		Assert.Equal(1, PlayerPrefs.GetInt("PLAYER2"));
		Assert.Equal("01", Scene);
		Assert.NotNull(GameObject.Find("player2(Clone)"));
		Assert.Equal("life 2", Text("life"));
		// Selecting an owned character costs nothing and reloads the mission with it.
		Play("click Shop", "click buy1");
		Assert.Equal("01", Scene);
		Assert.NotNull(GameObject.Find("player1(Clone)"));
		// Turn right enlarges the next carousel figure to scale 6 and shows its seventh child,
		// then the carousel settles at −72 degrees.
		Play("click Shop", "click Turn right", "wait 0.1");
		Transform carousel = GameObject.Find("carousel").transform;
		Assert.Equal(new Vector3(6, 6, 6), carousel.GetChild(1).localScale);
		Assert.True(carousel.GetChild(1).GetChild(6).gameObject.activeSelf);
		Play("wait 2");
		Assert.Equal(-72, carousel.rotation.eulerAngles.y);
		Play("click Rotate", "wait 1");
		Assert.True(GameObject.Find("podium").transform.rotation.eulerAngles.y > 0);
	}

	[Fact]
	public void Too_few_coins_drop_the_store_once_and_deduct_nothing()
	{
		Play("set coin 250");
		ToMission(1, 1);
		// 250 coins are too few for character 2: the store drops and the black overlay shows.
		Play("click Shop", "click buy2");
		Assert.Equal("down", Get<Animator>("store").lastTrigger);
		Assert.True(Get<UISprite>("black").enabled);
		// After Close, buy3 and buy4 leave the store down again, the coins at 250 and PLAYER3
		// unset.
		Play("click Close", "click buy3", "click buy4");
		Assert.Equal("down", Get<Animator>("store").lastTrigger);
		Assert.Equal(250, PlayerPrefs.GetInt("coin"));
		Assert.Equal(0, PlayerPrefs.GetInt("PLAYER3"));
		// 150 coins are too few for character 6 as well; the player stays in the shop scene.
		Play("click Close", "click Back", "click mission 1", "set coin 150", "click Shop", "click buy6");
		Assert.Equal("down", Get<Animator>("store").lastTrigger);
		Assert.Equal("shop 1", Scene);
		Assert.Equal(0, PlayerPrefs.GetInt("PLAYER6"));
	}

	[Fact]
	public void Coin_store_drops_offers_packs_that_go_unpaid_and_closes()
	{
		ToMission(1, 1);
		Play("click Shop", "click In App Button", "wait 0.1");
		Assert.Equal("down", Get<Animator>("store").lastTrigger);
		Assert.False(Get<UIButton>("In App Button").enabled);
		// Without paying set, the 1000 pack is declined, no coins arrive and no-ads stays unowned.
		Play("click 1000 coins", "click No ads");
		Assert.Contains("purchase of coin1000 failed: PaymentDeclined", Log);
		Assert.Equal(0, PlayerPrefs.GetInt("coin"));
		Assert.False(Purchaser.instance.NoAdsOwned());
		// Close lifts the store and enables its button again.
		Play("click Close", "wait 0.1");
		Assert.Equal("up", Get<Animator>("store").lastTrigger);
		Assert.True(Get<UIButton>("In App Button").enabled);
	}

	[Fact]
	public void Paid_packs_add_their_coins_and_owned_no_ads_stops_interstitials()
	{
		ToMission(1, 1);
		Play("click Home");
		Assert.Contains("AdMob: interstitial shown", Log);
		UnityPurchasing.paying = true;
		Play("click Play", "click Mission");
		Card(1, 1);
		Play("click Shop", "click In App Button", "click 100 coins", "click 300 coins", "click 500 coins", "click 1000 coins", "click 3000 coins");
		// 100 + 300 + 500 + 1000 + 3000 = 4900 from a start of 0.
		Assert.Equal(4900, PlayerPrefs.GetInt("coin"));
		Play("click No ads", "click Close", "click Back", "click mission 1");
		// With no-ads owned, Replay and Home add no interstitial, while the rewarded video still
		// plays.
		int shown = Log.Split("interstitial shown").Length;
		Play("click Replay", "click Watch video", "click Home");
		Assert.Equal(shown, Log.Split("interstitial shown").Length);
		Assert.Contains("Unity Ads: showing rewardedVideo", Log);
		Assert.Equal("menu page", Scene);
	}

	[Fact]
	public void Spawners_place_the_test_object_and_replace_a_gone_stickman()
	{
		Play("wait 3", "set unlockmode 5", "click Play", "click Mission", "click pack 5");
		// Pack 5 places its test object at this fixed point.
		Assert.Equal(new Vector3(0, -3.51f, -3.16f), GameObject.Find("test object(Clone)").transform.position);
		Play("click Home", "click Play", "click Mission");
		Card(5, 1);
		GameObject stickman = GameObject.Find("stickman(Clone)");
		Object.Destroy(stickman);
		Play("wait 0.1");
		// Unity's == treats the destroyed stickman as null, and a new clone has already been
		// spawned in its place.
		Assert.True(stickman == null);
		Assert.NotNull(GameObject.Find("stickman(Clone)"));
	}
}
