// The scene files' part of the start: each scene's objects, laid by name whenever a script loads
// that scene, under the names the scripts use, with their buttons wired to their handlers.
// Inspector values (targets, ball mixes, times) are plain choices of this host.
using System;
using System.Linq;
using UnityEngine;

public static partial class Host
{
	// Targets of missions 1 to 40, as the mission cards show them (34, 36, 38 and 40 count down
	// from theirs to 0).
	static readonly int[] targets = { 6, 10, 15, 20, 25, 30, 35, 40, 45, 50, 60, 70, 75, 80, 78, 50, 70, 60, 55, 60,
		60, 50, 55, 65, 75, 70, 78, 85, 90, 100, 30, 20, 50, 60, 20, 60, 43, 30, 12, 60 };

	/// <summary>
	/// Maps a loaded scene's name to the builder that lays its objects; it runs from the
	/// sceneLoaded hook set in Start, and Frame's extra frame then lets those objects start.
	/// </summary>
	static void Lay(string scene)
	{
		// Clearing first drops every handler keyed by the previous scene's objects, so each
		// builder starts from an empty table and registers only its own buttons.
		handlers.Clear();
		switch (scene)
		{
			case "splash": Splash(); break;
			case "menu page": Menu(); break;
			case "ModeScene": ModeSelect(); break;
			case "ModeMission": Packs(); break;
			case "one": Cards(); break;
			case "Endlessmode": Endless(); break;
			case "minigame": MiniGame(); break;
			case "shop 1": Shop(); break;
			case "gamecomplete": GameComplete(); break;
			default:
				int n;
				// TryParse rejects non-numeric names before the range test. The names "1" to "50"
				// all go to Mission, which chooses its mode from n, while "51" or "abc" only log.
				if (int.TryParse(scene, out n) && n >= 1 && n <= 50) Mission(n);
				else Engine.Log("no scene " + scene);
				break;
		}
	}

	/// <summary>
	/// The position is set as localPosition after parenting, so x, y and z are offsets from the
	/// parent, or world coordinates when there is none. Label, Sprite, Button, Box and the scene
	/// builders all create their objects here.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>
	/// Ball, Pin and Characters pass tags through this; PlayerControl later finds characters by
	/// those tags.
	/// </summary>
	static GameObject Prefab(string name, string tag = "Untagged")
	{
		GameObject p = Engine.Prefab(name);
		p.tag = tag;
		return p;
	}

	static UILabel Label(string name, GameObject parent = null)
	{
		return Obj(name, parent).AddComponent<UILabel>();
	}

	/// <summary>
	/// The sprite takes the object's own name. With shown false it starts disabled, which Show
	/// lists as "(hidden)".
	/// </summary>
	static UISprite Sprite(string name, GameObject parent = null, bool shown = true)
	{
		UISprite s = Obj(name, parent).AddComponent<UISprite>();
		s.spriteName = name;
		s.enabled = shown;
		return s;
	}

	/// <summary>
	/// A null handler is allowed; Menu then overwrites the entry with a method from a component
	/// added to the button itself. Entries are keyed by object, so buttons sharing a name, such as
	/// "Back" or "Home", keep separate handlers.
	/// </summary>
	static GameObject Button(string name, GameObject parent, Action handler)
	{
		GameObject go = Obj(name, parent);
		go.AddComponent<UISprite>().spriteName = name;
		go.AddComponent<UIButton>().normalSprite = name;
		go.AddComponent<UIPlaySound>();
		go.AddComponent<UISoundManager>();
		handlers[go] = handler;
		return go;
	}

	// A box that slides down from above the screen when its animator gets "down".
	static GameObject Box(string name)
	{
		// It starts at y 2, off screen. Its "down" trigger goes through the hook set in Start,
		// which sends coinCollection to this object.
		GameObject box = Obj(name, null, 0, 2, 0);
		box.AddComponent<Animator>();
		return box;
	}

	/// <summary>
	/// The size is given as full extents per axis; trigger true makes it a pass-through zone, as
	/// for the ball detectors in Field.
	/// </summary>
	static Collider Solid(GameObject go, float sx, float sy, float sz, bool trigger = false)
	{
		Collider c = go.AddComponent<Collider>();
		c.size = new Vector3(sx, sy, sz);
		c.isTrigger = trigger;
		return c;
	}

	static GameObject MainCamera()
	{
		// Mission later hangs its ball generator on this camera object.
		GameObject cam = Obj("Main Camera", null, 0, 0, -10);
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		return cam;
	}

	static void Effects(string name)
	{
		GameObject go = Obj(name);
		go.AddComponent<AudioSource>();
		go.AddComponent<soundManager>();
	}

	static void MusicManager()
	{
		GameObject go = Obj("music player");
		go.AddComponent<AudioSource>().loop = true;
		go.AddComponent<musicManager>();
	}

	/// <summary>
	/// The four service objects are laid only in this scene. Each one's Start keeps the first copy
	/// across loads and destroys any later one.
	/// </summary>
	static void Splash()
	{
		Sprite("progress");
		Obj("splash").AddComponent<SplashProgress>().LevelName = "menu page";
		Obj("AdMobManager").AddComponent<AdMobManager>();
		Obj("UnityAds20").AddComponent<UnityAds20>();
		Obj("Purchaser").AddComponent<Purchaser>();
		Obj("MyFB").AddComponent<MyFB>();
		MusicManager();
	}

	static void Menu()
	{
		MusicManager();
		Effects("click sound");
		// It starts hidden and is handed to the menu script.
		UISprite black = Sprite("black", null, false);
		menuScript menu = Obj("menu").AddComponent<menuScript>();
		menu.black = black;
		menu.AccountName = menuScript.AccountValue.google;
		menu.f_connect = Sprite("f_connect").gameObject;
		menu.f_disconnect = Sprite("f_disconnect").gameObject;
		Button("Play", null, menu.play);
		Button("Settings", null, menu.setting);
		Button("Exit", null, menu.exit);
		Button("Leaderboard", null, menu.LeaderBoard);
		GameObject settingbox = Box("settingbox");
		GameObject musicButton = Button("music", settingbox, null);
		// The handler is bound only after the component exists, because Music_Click belongs to a
		// component on this button.
		handlers[musicButton] = musicButton.AddComponent<Music>().Music_Click;
		GameObject soundButton = Button("sound", settingbox, null);
		handlers[soundButton] = soundButton.AddComponent<sound>().Sound_Click;
		Button("More games", settingbox, menu.moregame);
		Button("Close", settingbox, menu.exitSetting);
		GameObject exitbox = Box("exitbox");
		Button("Yes", exitbox, menu.exitYes);
		Button("No", exitbox, menu.exitNo);
		Button("Like", exitbox, menu.Like);
	}

	static void ModeSelect()
	{
		ModeScript modes = Obj("modes").AddComponent<ModeScript>();
		Button("Endless", null, modes.endless);
		Button("Mission", null, modes.mission);
		Button("Mini game", null, modes.MiniGame);
		Button("Back", null, modes.Back);
	}

	static void Packs()
	{
		GameObject strip = Obj("packs");
		strip.AddComponent<UIPanel>();
		missionMode packs = Obj("mission mode").AddComponent<missionMode>();
		packs.myobject = strip;
		Action[] open = { packs.mode1, packs.mode2, packs.mode3, packs.mode4, packs.mode5, packs.mode6 };
		// Button returns the pack object, which becomes the lock's parent, so "lock 3" sits inside
		// "pack 3" and opens through open[2].
		for (int i = 0; i < 6; i++) Sprite("lock " + (i + 1), Button("pack " + (i + 1), strip, open[i]));
		Button("Back", null, packs.Back);
	}

	static void Cards()
	{
		GameObject strip = Obj("cards");
		strip.AddComponent<UIPanel>();
		one cards = strip.AddComponent<one>();
		Action[] open = { cards.mission1, cards.mission2, cards.mission3, cards.mission4, cards.mission5,
			cards.mission6, cards.mission7, cards.mission8, cards.mission9, cards.mission10 };
		// The counter starts at 1 for the names, so the handler comes from open[i - 1]: "mission
		// 1" uses mission1.
		for (int i = 1; i <= 10; i++)
		{
			GameObject card = Button("mission " + i, strip, open[i - 1]);
			Label("number " + i, card);
			Label("target " + i, Obj("target box " + i, card));
			Label("score " + i, Obj("score box " + i, card));
			Label("best " + i, Obj("best box " + i, card));
			Obj("stars " + i, card);
			Sprite("lock " + i, card);
		}
		// The dots object is given the same strip that holds the cards.
		Obj("dots").AddComponent<dotsmove>().myobject = strip;
		Button("Back", null, cards.Back);
	}

	static GameObject Ball(string name, string tag)
	{
		GameObject b = Prefab(name, tag);
		b.AddComponent<Rigidbody>();
		Solid(b, 0.3f, 0.3f, 0.3f);
		b.AddComponent<BallMovemnt>();
		return b;
	}

	// The six characters: the first and the sixth have no helmet.
	static GameObject[] Characters()
	{
		// Tags are matched by position: the first and sixth characters share "Player", and the
		// others get player2 to player5.
		string[] tags = { "Player", "player2", "player3", "player4", "player5", "Player" };
		GameObject particle = Prefab("hit particle");
		return Enumerable.Range(1, 6).Select(i =>
		{
			// Because Range starts at 1, the prefabs are "player1" to "player6".
			GameObject p = Prefab("player" + i, tags[i - 1]);
			Animator anim = p.AddComponent<Animator>();
			p.AddComponent<PlayerWork>();
			p.AddComponent<control>().myanim = anim;
			Pelvis(p, particle);
			if (i >= 2 && i <= 5) Obj("helmet", p).tag = "Helmates";
			return p;
		}).ToArray();
	}

	static void Pelvis(GameObject character, GameObject particle)
	{
		GameObject pelvis = Obj("pelvis", character);
		// The pelvis collider measures 3 by 3 by 0.6.
		Solid(pelvis, 3, 3, 0.6f);
		PelvicJointCollissionScript joint = pelvis.AddComponent<PelvicJointCollissionScript>();
		// One particle object fills all four particle fields, and one clip fills both sound
		// fields.
		joint.myParticle = joint.Goldparticle = joint.netcracers = joint.helmatehit = particle;
		joint.hitSound = joint.shoeshit = new AudioClip();
	}

	/// <summary>
	/// Tags are checked in order, and the first tagged object carrying a control wins. When none is
	/// found it returns null, the left and right handlers then throw, and Click catches and logs
	/// the exception.
	/// </summary>
	static control PlayerControl()
	{
		foreach (string tag in new[] { "Player", "player2", "player3", "player4", "player5" })
		{
			GameObject p = GameObject.FindGameObjectWithTag(tag);
			if (p != null && p.GetComponent<control>() != null) return p.GetComponent<control>();
		}
		return null;
	}

	// What every play scene holds: the rivals, the chosen character, the ball zones, the controls,
	// the sounds, the life and score labels, and the fail popup.
	static void Field(GameObject failParent)
	{
		GameObject[] rivals = Enumerable.Range(1, 6).Select(i =>
		{
			GameObject r = Prefab("rival " + i);
			r.AddComponent<Animator>();
			r.AddComponent<WhiteRivals>();
			return r;
		}).ToArray();
		// The six rival prefabs, each with an Animator and WhiteRivals, go to the spawner at (0,
		// -4, 6) in order.
		RivalInstatiateScript spawner = Obj("rivals", null, 0, -4, 6).AddComponent<RivalInstatiateScript>();
		spawner.MyRivals1 = rivals[0];
		spawner.MyRivals2 = rivals[1];
		spawner.MyRivals3 = rivals[2];
		spawner.MyRivals4 = rivals[3];
		spawner.MyRivals5 = rivals[4];
		spawner.MyRivals6 = rivals[5];
		Obj("players").AddComponent<Playerinstatiation>().playerprefabs = Characters();
		string[] zones = { "left ball det", "center ball det", "right ball det" };
		for (int i = 0; i < 3; i++)
		{
			// x = (i - 1) * 0.5 puts the left, centre and right zones at -0.5, 0 and 0.5. Each
			// zone is tagged with its own name.
			GameObject zone = Obj(zones[i], null, (i - 1) * 0.5f, -3, 1);
			zone.tag = zones[i];
			Solid(zone, 0.4f, 4, 0.4f, true);
			zone.AddComponent<colDetectionforAnimation>();
		}
		// The two control pads sit at x -3 and 3 and z -8, near the camera's z of -10.
		Solid(Obj("leftControl", null, -3, 0, -8), 2, 2, 1);
		Solid(Obj("rightControl", null, 3, 0, -8), 2, 2, 1);
		// The character is looked up at click time rather than when the scene is laid, so the
		// handler reaches whichever tagged character with a control exists then.
		Button("left", null, () => PlayerControl().left());
		Button("right", null, () => PlayerControl().right());
		Effects("eventSound");
		Label("life");
		Label("scorevalue");
		Obj("score view").AddComponent<gameveiwmanagerpoints>();
		Sprite("blacksprite", null, false);
		// Both callers pass null, so the popup is a top-level object at y 2.
		GameObject fail = Obj("fail", failParent, 0, 2, 0);
		Fail popup = fail.AddComponent<Fail>();
		popup.scorefail = Label("fail score", fail);
		Button("Retry", fail, popup.Retey);
		Button("fail Home", fail, popup.Home);
		Button("Mission page", fail, popup.MissionPage);
		Button("fail Watch video", fail, popup.WatchVedio);
		Button("fail Leaderboard", fail, popup.LeaderBoard);
		Button("fail Invite", fail, popup.fInvite);
		Button("fail Share", fail, popup.fshare);
	}

	/// <summary>
	/// Shared by Mission and Endless: a pause button, plus a pausebox whose Play and Home buttons
	/// call the pause script.
	/// </summary>
	static void Pause()
	{
		pause p = Obj("pause manager").AddComponent<pause>();
		Button("pause", null, p.myPause);
		GameObject box = Box("pausebox");
		Button("Play", box, p.play);
		Button("pause Home", box, p.home);
	}

	static void Mission(int n)
	{
		GameObject congrats = Box("congratesbox");
		Complete complete = congrats.AddComponent<Complete>();
		congrats.AddComponent<eventwork>();
		complete.scorecomplete = Label("complete score", congrats);
		complete.AccountName = Complete.AccountValue.google;
		Label("CoinValue", congrats);
		Button("Next", congrats, complete.Next);
		Button("Replay", congrats, complete.Replay);
		Button("Home", congrats, complete.Home);
		Button("Leaderboard", congrats, complete.LeaderBoard);
		Button("More games", congrats, complete.M0reGame);
		Button("Watch video", congrats, complete.WatchVedio);
		Button("Invite", congrats, complete.fInvite);
		Button("Share", congrats, complete.fshare);

		GameObject cam = MainCamera();
		Field(null);
		Pause();
		GameObject white = Ball("white ball", "whiteball"), shoes = Ball("shoe", "shoes"), bronze = Ball("bronze ball", "bronzeball"),
			silver = Ball("silver ball", "silverball"), gold = Ball("gold ball", "goldball"), skull = Ball("skull ball", "skull");
		GameObject particle = Prefab("rival particle");
		Sprite("test", null, false);
		Label("Target");
		Label("targetvalue");
		foreach (string icon in new[] { "bronze", "silver", "gold", "skull" }) Sprite(icon);
		Dailogsript dialogs = Obj("dialogs").AddComponent<Dailogsript>();
		Button("Back", null, dialogs.Back);
		Button("Shop", null, dialogs.shopButton);

		GameObject help2 = Obj("help2", null, 0, 2, 0);
		GameObject helpPanel = Obj("help", null, 0, 2, 0);
		help h = helpPanel.AddComponent<help>();
		h.help2box = help2;
		h.blacksprite = GameObject.Find("blacksprite").GetComponent<UISprite>();
		h.hintobject = Obj("hint box", null, 0, 1.5f, 0);
		h.hintLebel = Label("hint", h.hintobject);
		h.hintsprite = Sprite("hint sprite", h.hintobject);
		h.hint1object = Obj("hint1", null, 2.5f, 0.35f, 0);
		h.hint1object.AddComponent<Animator>();
		h.hint2object = Obj("hint2", null, -2.5f, 0.1f, 0);
		h.hint2object.AddComponent<Animator>();
		h.hintblack = Sprite("hint black", null, false);
		Button("Got it", helpPanel, h.FirstHelp);
		Button("Got it 2", help2, h.SecondHelp);

		// Missions above 40 clamp to the last entry. Mission 12 reads targets[11], which is 70.
		int target = targets[Math.Min(n, 40) - 1];
		if (n <= 30)
		{
			missionBallGenerate gen = cam.AddComponent<missionBallGenerate>();
			gen.white = white; gen.shoes = shoes; gen.bronze = bronze; gen.silver = silver; gen.gold = gold; gen.skull = skull;
			gen.myRivalsParticle = particle;
			gen.TargetScore = target;
			// Mission 12 gets 74 white balls, 2 bronze (n ≥ 4), 2 silver (n ≥ 7), 1 gold (n ≥ 10),
			// 1 shoe (n ≥ 11) and no skull (n < 19), 80 objects in all.
			gen.whiteballno = target + 4;
			gen.bronzeballno = n >= 4 ? 2 : 0;
			gen.silverballno = n >= 7 ? 2 : 0;
			gen.Goldballno = n >= 10 ? 1 : 0;
			gen.shoesno = n >= 11 ? 1 : 0;
			gen.Skullballno = n >= 19 ? 2 : 0;
			// TotalObjects and temp start equal.
			gen.TotalObjects = gen.temp = gen.whiteballno + gen.bronzeballno + gen.silverballno + gen.Goldballno + gen.shoesno + gen.Skullballno;
			gen.whitelebel = Label("white count");
			gen.shoeslebel = Label("shoes count");
			gen.bronzelebel = Label("bronze count");
			gen.silverlebel = Label("silver count");
			gen.goldlebel = Label("gold count");
			gen.skulllevel = Label("skull count");
			gen.helpobject = helpPanel;
			gen.levelsound = new AudioClip();
		}
		else if (n <= 40)
		{
			SurvivalModeBall survival = cam.AddComponent<SurvivalModeBall>();
			survival.white = white; survival.shoes = shoes; survival.bronze = bronze; survival.silver = silver; survival.gold = gold; survival.skull = skull;
			survival.TargetScore = target;
			// In those four missions only skull balls are sent: 40 of them, with no white or
			// bronze. Mission 34 reads a target of 60. Other missions from 31 to 40 get 60 white
			// and 20 bronze.
			bool countDown = n == 34 || n == 36 || n == 38 || n == 40;
			survival.whiteballno = countDown ? 0 : 60;
			survival.bronzeballno = countDown ? 0 : 20;
			survival.Skullballno = countDown ? 40 : 0;
			survival.TotalObjects = 80;
			survival.time = 40;
			survival.Scorelebel = Label("score");
			survival.timevalue = Label("time");
			survival.hinttext = Label("survive hint");
			survival.surviveHint = Obj("survive hint box");
			survival.levelsound = new AudioClip();
		}
		else
		{
			// Missions 41 to 50 all use the same knockout setup: target 20, with 10 white and 5
			// bronze making 15 objects.
			knockout k = cam.AddComponent<knockout>();
			k.white = white; k.shoes = shoes; k.bronze = bronze; k.silver = silver; k.gold = gold; k.skull = skull;
			k.TargetScore = 20;
			k.whiteballno = 10;
			k.bronzeballno = 5;
			k.TotalObjects = k.temp = 15;
			k.score = Label("score");
			Obj("stickmen").AddComponent<stickmanInstatiationScript>().MyStickman = Prefab("stickman");
			Obj("knockout target").AddComponent<TargetKnockout>();
		}
	}

	static void Endless()
	{
		MainCamera();
		Field(null);
		Pause();
		ratiotest endless = Obj("endless").AddComponent<ratiotest>();
		// The ball order is white, bronze, shoe, silver, gold, with no skull ball.
		endless.myprefabs = new[] { Ball("white ball", "whiteball"), Ball("bronze ball", "bronzeball"), Ball("shoe", "shoes"),
			Ball("silver ball", "silverball"), Ball("gold ball", "goldball") };
		endless.myRivalsParticle = Prefab("rival particle");
		// Both lookups need Field to have run first, since it creates "blacksprite" and "fail".
		endless.black = GameObject.Find("blacksprite").GetComponent<UISprite>();
		endless.objectforFail = GameObject.Find("fail");
		Button("Back", null, Obj("dialogs").AddComponent<endlessDailogs>().Back);
		Button("Menu", null, Obj("game over").AddComponent<gameover>().home);
	}

	static GameObject Pin(string name, string tag)
	{
		// The pin collider measures 0.5 on each side.
		GameObject pin = Prefab(name, tag);
		pin.AddComponent<Rigidbody>();
		Solid(pin, 0.5f, 0.5f, 0.5f);
		pin.AddComponent<minigameBal>();
		pin.AddComponent<miniRotate>();
		return pin;
	}

	/// <summary>
	/// This scene has no Field. The goal at x 3, tagged goalPoint, and the player at x -3, tagged
	/// Player, each get a 1 by 3 by 3 collider.
	/// </summary>
	static void MiniGame()
	{
		MainCamera();
		Sprite("progressBar");
		Obj("pins").AddComponent<miniGAmeInstantiation>().objects = new[] { Pin("shoe pin", "shoes"), Pin("white pin", "whiteball") };
		Solid(Obj("leftTap", null, -2, -3, -8), 2, 2, 1);
		Solid(Obj("rightTap", null, 2, -3, -8), 2, 2, 1);
		GameObject goal = Obj("goal", null, 3, 0, 0);
		goal.tag = "goalPoint";
		Solid(goal, 1, 3, 3);
		GameObject player = Obj("player", null, -3, 0, 0);
		player.tag = "Player";
		Solid(player, 1, 3, 3);
		GameObject fail = Box("fail");
		Button("Back", fail, Obj("dialogs").AddComponent<endlessDailogs>().Back);
		Button("Home", fail, Obj("game over").AddComponent<gameover>().home);
	}

	static void Shop()
	{
		UISprite black = Sprite("black", null, false);
		// All six cards share these two Sprite objects.
		Sprite buy = new Sprite { name = "buy" }, select = new Sprite { name = "select" };
		GameObject carousel = Obj("carousel");
		DoublesideRotate turn = carousel.AddComponent<DoublesideRotate>();
		turn.shopSpark = Prefab("shop spark");
		for (int i = 1; i <= 6; i++)
		{
			// Only slots 1 to 5 are children of the carousel; slot 6 is laid at the top level.
			GameObject slot = Obj("player" + i, i <= 5 ? carousel : null);
			GameObject card = Obj("buy" + i, slot);
			card.AddComponent<SpriteRenderer>().sprite = buy;
			ShopPlayerClick click = card.AddComponent<ShopPlayerClick>();
			click.black = black;
			click.buy = buy;
			click.select = select;
			// Each slot gets five parts named like "part 3.2".
			for (int k = 1; k <= 5; k++) Obj("part " + i + "." + k, slot);
			Obj("chosen " + i, slot);
		}
		Button("Turn left", null, turn.Rotateleft);
		Button("Turn right", null, turn.Rotateright);
		Button("Rotate", null, Obj("podium").AddComponent<rotate>().RotatePlayer);
		// The characters on show, each with its body as in play.
		GameObject particle = Prefab("hit particle");
		string[] tags = { "Player", "player2", "player3", "player4", "player5" };
		for (int i = 0; i < tags.Length; i++)
		{
			// x = i * 3 - 6 places the five models at -6, -3, 0, 3 and 6. Models 2 to 5 get
			// helmets, because i > 0.
			GameObject model = Obj("model " + (i + 1), null, i * 3 - 6, -1.99f, 5);
			model.tag = tags[i];
			Pelvis(model, particle);
			if (i > 0) Obj("helmet", model).tag = "Helmates";
		}
		upgradepagebuttons page = Obj("upgrade page").AddComponent<upgradepagebuttons>();
		page.coinvalue = Label("coins");
		page.black = black;
		Button("In App Button", null, page.INApp);
		Button("Back", null, page.back);
		// The store box holds the no-ads button, five coin-pack buttons named after the Purchaser
		// amounts, and Close.
		GameObject storeBox = Box("store");
		store shopStore = storeBox.AddComponent<store>();
		shopStore.black = black;
		Button("No ads", storeBox, shopStore.noAds);
		Button("100 coins", storeBox, shopStore.first);
		Button("300 coins", storeBox, shopStore.Two);
		Button("500 coins", storeBox, shopStore.Three);
		Button("1000 coins", storeBox, shopStore.Four);
		Button("3000 coins", storeBox, shopStore.Five);
		Button("Close", storeBox, shopStore.closestorebox);
	}

	/// <summary>
	/// The completion scene lays only a Home button and a test object holding a prefab.
	/// </summary>
	static void GameComplete()
	{
		Button("Home", null, Obj("game over").AddComponent<gameover>().home);
		Obj("test").AddComponent<test>().testobject = Prefab("test object");
	}
}
