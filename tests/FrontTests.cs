using UnityEngine;
using Xunit;

public class FrontTests : Launch
{
	[Fact]
	public void Splash_bar_fills_in_two_and_a_half_seconds_then_loads_the_menu()
	{
		Play("wait 1");
		Assert.Equal("splash", Scene);
		Assert.InRange(Get<UISprite>("progress").fillAmount, 0.35f, 0.45f);
		Play("wait 1.6");
		Assert.Equal("menu page", Scene);
	}

	[Fact]
	public void Menu_owns_character_one_and_drives_its_boxes_links_and_board()
	{
		Play("wait 3");
		Assert.Equal(1, PlayerPrefs.GetInt("PLAYER1"));
		Assert.Equal(1, PlayerPrefs.GetInt("_player1"));
		Assert.True(Get<UISprite>("f_connect").enabled);
		Assert.False(Get<UISprite>("f_disconnect").enabled);
		Play("click Settings");
		Assert.Equal("down", Get<Animator>("settingbox").lastTrigger);
		Assert.True(Get<UISprite>("black").enabled);
		Play("click Play");
		Assert.Equal("menu page", Scene);
		Play("click More games");
		Assert.Contains("URL opened: https://play.google.com/store/apps/developer?id=Sample+Studio", Log);
		Play("click Exit");
		Assert.Equal("down", Get<Animator>("exitbox").lastTrigger);
		Play("click No");
		Assert.Null(Get<Animator>("exitbox").lastTrigger);
		Play("key escape");
		Assert.Equal("down", Get<Animator>("exitbox").lastTrigger);
		Play("click Like");
		Assert.Contains("URL opened: https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier, Log);
		Play("click Leaderboard");
		Assert.Contains("Play Games: leaderboard " + GPGSIds.leaderboard_stickman_heroes_soccer_game, Log);
		Play("click Exit", "click Yes");
		Assert.True(Engine.quit);
		Play("click No", "click Play");
		Assert.Equal("ModeScene", Scene);
	}

	[Fact]
	public void Music_and_sound_buttons_flip_their_settings_and_mute_the_one_kept_music()
	{
		Play("wait 3", "click Settings", "click music", "click sound", "show");
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Equal("music_off", Get<UIButton>("music").normalSprite);
		Assert.Equal("sound_off", Get<UISprite>("sound").spriteName);
		Assert.True(Get<AudioSource>("music player").mute);
		Assert.True(Get<AudioSource>("click sound").mute);
		Assert.False(Get<UIPlaySound>("Play").enabled);
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(Log, "  music player:"));
		Play("click music", "click sound");
		Assert.False(Get<AudioSource>("music player").mute);
		Assert.Equal("sound_on", Get<UISprite>("sound").spriteName);
		Assert.True(Get<UIPlaySound>("Play").enabled);
	}

	[Fact]
	public void Mode_select_and_back_buttons_lead_where_they_say()
	{
		Play("wait 3", "click Play", "click Endless");
		Assert.Equal(1, ModeScript.mode);
		Play("click Back", "click Mini game");
		Assert.Equal(3, ModeScript.mode);
		Play("wait 5.5", "click Back", "click Back");
		Assert.Equal("menu page", Scene);
		Play("set unlockmode 5", "click Play", "click Mission", "click pack 5");
		Assert.Equal("gamecomplete", Scene);
		Play("click Home", "click Play", "click Mission");
		Assert.Equal(2, ModeScript.mode);
		Play("click pack 1", "set help 1", "set help1 1", "click mission 1", "click pause", "click Back");
		Assert.Equal("01", Scene);
		Play("click Play", "click Shop");
		Assert.Equal("shop 1", Scene);
		Play("click Back");
		Assert.Equal("one", Scene);
	}
}
