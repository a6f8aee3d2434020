// The example does the Unity player's part: it builds each scene that the scripts load, wires the
// on-screen buttons, runs frames and reads the typed commands of SCENES.md from standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Game
{
	/// <summary>
	/// Each code names a scene "Game" plus the code and the stage-select button of that name, which
	/// calls the StageS method "Bt" plus the code, such as Bt11 for Game11.
	/// </summary>
	static readonly string[] Stages = { "11", "12", "13", "21", "22", "23", "31", "32", "33", "41", "42", "43", "51", "52", "53" };

	// The buttons of the scene built last: tap runs each action, press the first, release the second.
	static Dictionary<string, Action[]> buttons = new Dictionary<string, Action[]>();

	/// <summary>
	/// Lines are read until the input ends or a line is exactly "quit"; every other line goes to
	/// Run.
	/// </summary>
	public static void Main(string[] args)
	{
		// Only the exact pair "--lang <name>" sets the language, and any other arguments give
		// English. Enum.Parse throws for a name that SystemLanguage lacks, such as "French".
		Start(args.Length == 2 && args[0] == "--lang" ? args[1] : "English");
		string line;
		while ((line = Console.ReadLine()) != null && line != "quit")
			Run(line);
	}

	// Runs as Android in the given system language and loads Title.
	public static void Start(string language)
	{
		// Reset comes first so that a second Start drops the objects, held keys, touches and
		// pending load of the run before it.
		Player.Reset();
		Application.platform = RuntimePlatform.Android;
		Application.systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), language);
		Scene("Title", Title);
		Scene("Start", ModeSelect);
		Scene("Stage", StageSelect);
		Scene("Collection", Collection);
		Scene("Help", Help);
		foreach (string stage in Stages)
			Scene("Game" + stage, Machine);
		// Player.Frame carries out a requested load: it runs the builder of that scene and then
		// wakes its behaviours.
		SceneManager.LoadScene("Title");
		Player.Frame();
	}

	public static void Run(string line)
	{
		// The first word is the command and the rest are names or numbers; a double space gives an
		// empty word.
		string[] word = line.Split(' ');
		// A button or object the scene lacks is reported, and the next line is read.
		string missing = word.Skip(1).FirstOrDefault(name => word[0] == "contact" ? Find(name) == null
			: new[] { "tap", "press", "release" }.Contains(word[0]) && !buttons.ContainsKey(name));
		if (missing != null)
		{
			Console.WriteLine("Not found: " + missing);
			return;
		}
		switch (word[0])
		{
			// Tap runs all the actions with no frame between them: on Right it calls StartPush and
			// then StopPush at once.
			case "tap": foreach (Action action in buttons[word[1]]) action(); break;
			// Press and release split a two-action button, so frames run by wait between them act
			// while the button is held.
			case "press": buttons[word[1]][0](); break;
			case "release": buttons[word[1]][1](); break;
			// Seconds become frames at 60 a second, rounded: "wait 0.5" runs 30 frames and "wait
			// 0.01" runs one.
			case "wait": for (int i = (int)Math.Round(float.Parse(word[1]) * 60); i > 0; i--) Player.Frame(); break;
			// Escape is held for exactly one frame, then cleared so later frames don't see it.
			case "back": Input.keys.Add(KeyCode.Escape); Player.Frame(); Input.keys.Clear(); break;
			// One frame with a single Moved touch at x 0 whose delta is the two numbers; no Began
			// touch comes before it.
			case "drag": Frame(Finger(TouchPhase.Moved, 0, float.Parse(word[1]), float.Parse(word[2]))); break;
			case "pinch":
				// The fingers start at x 0 and at the first number, then the second moves to the
				// second number: "pinch 2 5" spreads them from 2 to 5 units apart over two frames.
				Frame(Finger(TouchPhase.Began, 0), Finger(TouchPhase.Began, float.Parse(word[1])));
				Frame(Finger(TouchPhase.Moved, 0), Finger(TouchPhase.Moved, float.Parse(word[2])));
				break;
			case "contact": Player.Contact(Find(word[1]), Find(word[2])); break;
			case "show": Show(); break;
			default: Console.WriteLine("Unknown command: " + line); break;
		}
	}

	/// <summary>
	/// Only objects still in the scene are searched, so assets taken out by Player.Asset are not
	/// found; with duplicate names the first one wins.
	/// </summary>
	public static GameObject Find(string name)
	{
		return Player.Objects.FirstOrDefault(o => o.name == name);
	}

	static Touch Finger(TouchPhase phase, float x, float dx = 0, float dy = 0)
	{
		return new Touch { phase = phase, position = new Vector2(x, 0), deltaPosition = new Vector2(dx, dy) };
	}

	static void Frame(params Touch[] touches)
	{
		// The touches last one frame and are then cleared, so the next frame sees none.
		Input.touches = touches;
		Player.Frame();
		Input.touches = new Touch[0];
	}

	static void Show()
	{
		Console.WriteLine("Scene " + Player.scene);
		foreach (GameObject o in Player.Objects)
		{
			Text text = o.GetComponent<Text>();
			Image image = o.GetComponent<Image>();
			// Position and angles are world values. The text is quoted, and the colour and sprite
			// name are added only where the object has an Image.
			Console.WriteLine(o.name + " " + o.transform.position + " " + o.transform.eulerAngles + (text != null ? " \"" + text.text + "\"" : "")
				+ (image != null ? " " + image.color + (image.sprite != null ? " " + image.sprite.name : "") : ""));
		}
		Player.DrawGizmos();
	}

	static void Scene(string name, Action build)
	{
		// The wrapper clears the buttons before building, so a scene has only the buttons its own
		// builder adds, even when objects of the last scene were kept.
		Player.scenes[name] = () =>
		{
			buttons.Clear();
			build();
		};
	}

	static void Button(string name, params Action[] actions)
	{
		// A second button of the same name replaces the first.
		buttons[name] = actions;
	}

	static GameObject Make(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null)
	{
		GameObject o = new GameObject(name);
		// The parent is set before the position because its setter keeps the world pose; the
		// position set afterwards is then local to the parent, or world when there is none.
		o.transform.parent = parent?.transform;
		o.transform.localPosition = new Vector3(x, y, z);
		return o;
	}

	static T Make<T>(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null) where T : Component, new()
	{
		return Make(name, x, y, z, parent).AddComponent<T>();
	}

	static Text Label(string name, string text)
	{
		Text label = Make<Text>(name);
		label.text = text;
		return label;
	}

	static AudioClip[] Clips(params string[] names)
	{
		return names.Select(n => AudioClip.Create(n, 1, 1, 44100, false)).ToArray();
	}

	static GameObject Arms(GameObject crane)
	{
		GameObject arms = Make("Arms", 0, 0, 0, crane);
		// Arms sits at the crane's origin, turned -90 about x, and the arm pieces are made under
		// it.
		arms.transform.localEulerAngles = new Vector3(-90, 0, 0);
		return arms;
	}

	static void Title()
	{
		// Only this builder makes the manager objects; the other scene builders make none.
		Make<GameManager>("GameManager");
		AudioManager audio = Make<AudioManager>("AudioManager");
		audio.BGM = Clips("AcidJazz_08", "AcidJazz_12");
		audio.SE = Clips("Button", "cursor1", "decision17", "decision21", "decision24", "ata_a17");
		FadeManager fade = Make<FadeManager>("FadeManager");
		fade.fadeImage = fade.gameObject.AddComponent<Image>();
		fade.fadeImage.color = new Color(0, 0, 0, 0);
		// The id is set before the frame's Awake pass, which runs after the builder, so the banner
		// is made with it.
		Make<AdMobManager>("AdMobManager").adUnitId = "test-banner";

		TitleBak crane = Make<TitleBak>("Crane");
		crane.Title = Label("Title", "Crane Game");
		crane.Starttxt = Label("Starttxt", "Start");
		crane.Collectiontxt = Label("Collectiontxt", "Collection");
		GameObject arms = Arms(crane.gameObject);
		Make<TopArm1>("TopArm1", -1, 0, 0, arms).transform.localEulerAngles = new Vector3(0, 40, 0);
		Make<TopArm2>("TopArm2", 1, 0, 0, arms).transform.localEulerAngles = new Vector3(0, 320, 180);
		Make<TopItem>("TopItem", 0, -20, 0);

		Button("Start", crane.StartBt);
		Button("Collection", crane.CollectionBt);
		Button("Help", crane.HelpBt);
		Button("Exit", crane.ExitBt);
	}

	static void ModeSelect()
	{
		ModeS mode = Make<ModeS>("ModeS");
		mode.msgText1 = Label("msgText1", "Pick a stage and take it on");
		mode.msgText2 = Label("msgText2", "Catch prizes on random stages in a row");
		mode.Title = Label("Title", "Mode Select");
		mode.MissionText = Label("MissionText", "Mission");
		mode.InfinityText = Label("InfinityText", "Infinity");
		Button("Mission", mode.MissionBt);
		Button("Infinity", mode.InfinityBt);
		Button("Back", mode.BakBt);
	}

	static void StageSelect()
	{
		StageS stage = Make<StageS>("StageS");
		// Every public Text field of StageS gets an empty label named after the field.
		foreach (FieldInfo field in typeof(StageS).GetFields().Where(f => f.FieldType == typeof(Text)))
			field.SetValue(stage, Label(field.Name, ""));
		for (int page = 0; page < 5; page++)
			Make<Stagepage>("Page" + (page + 1), page * 14);
		Make<StageMoveL>("LeftArrow", -6);
		Make<StageMoveR>("RightArrow", 6);
		Button("Left", stage.LeftBt);
		Button("Right", stage.RightBt);
		Button("Back", stage.BakBt);
		foreach (string n in Stages)
			Button("Game" + n, (Action)Delegate.CreateDelegate(typeof(Action), stage, "Bt" + n));
	}

	static void Machine()
	{
		GameObject crane = Make("Crane", -16.5f, 0, -1.5f);
		ArmMoveS side = crane.AddComponent<ArmMoveS>();
		ArmMove forward = crane.AddComponent<ArmMove>();
		ArmMoveD round = crane.AddComponent<ArmMoveD>();
		GameObject arms = Arms(crane);
		Arm1 arm1 = Make<Arm1>("Arm1", -0.5f, 0, 0, arms);
		// With a Rigidbody, Player.Frame turns the arm by its angularVelocity each frame; the two
		// halves get AddTorqueZ values of opposite sign.
		arm1.gameObject.AddComponent<Rigidbody>();
		arm1.AddTorqueZ = 2;
		Arm2 arm2 = Make<Arm2>("Arm2", 0.5f, 0, 0, arms);
		arm2.gameObject.AddComponent<Rigidbody>();
		arm2.AddTorqueZ = -2;
		// Arm2 is turned 180 degrees about z relative to Arm1.
		arm2.transform.localEulerAngles = new Vector3(0, 0, 180);

		// Each item gets its own Display asset as its Prefab.
		Make<Item001>("Item001", -15, -2, 0).Prefab = Display();
		Make<Item002>("Item002", -12, -2, 0.5f).Prefab = Display();
		Make<Item003>("Item003", -9, -2, 1).Prefab = Display();
		Make("Chute", -16, -2, -1).tag = "Get";

		Interface face = Make<Interface>("Interface");
		face.Right = Make<Image>("Right").gameObject;
		face.Flont = Make<Image>("Flont").gameObject;
		face.New = Make<Image>("New").gameObject;
		face.New.AddComponent<NewGet>().set = 1;
		face.count1 = Label("count1", "000");
		// The sprites are blank and carry only names, so Show prints which one an Image holds.
		face.Right1 = new Sprite { name = "Right1" };
		face.Right2 = new Sprite { name = "Right2" };
		face.Flont1 = new Sprite { name = "Flont1" };
		face.Flont2 = new Sprite { name = "Flont2" };

		GameObject rig = Make<CameraAxis>("CameraRig", -2.5f, 2, -12).gameObject;
		CameraGet lift = Make<CameraGet>("CameraLift", 0, 0, 0, rig);
		lift.set = 2;
		GameObject camera = Make<Camera>("Main Camera", 0, 0, 10, lift.gameObject).gameObject;
		camera.AddComponent<CameraCo>();
		camera.AddComponent<CameraGizmoDrawer>();

		// Press starts the side move and release stops it.
		Button("Right", side.StartPush, side.StopPush);
		// Releasing Forward stops the forward move and then calls DStart on both arm halves.
		Button("Forward", forward.StartPush, () =>
		{
			forward.StopPush();
			arm1.DStart();
			arm2.DStart();
		});
		Button("Back", round.BakBt);
		Button("Retry", round.PosBt);
		Button("Next", round.GetF);
	}

	// The prize display asset: Item, and Down and DownX with their image.
	static GameObject Display()
	{
		GameObject display = Make("Display", 40, 0, 5);
		display.AddComponent<Item>();
		Down down = Make<Down>("Down", 0, -3, 0, display);
		down.getumage = down.gameObject.AddComponent<Image>();
		down.fadeTime = 0.5f;
		DownX downX = Make<DownX>("DownX", -5, 0, 0, display);
		downX.getumage = downX.gameObject.AddComponent<Image>();
		downX.fadeTime = 0.5f;
		// With its children, the display is taken out of the scene, so none of its behaviours run
		// until it is cloned.
		Player.Asset(display);
		return display;
	}

	static void Collection()
	{
		ColleS colle = Make<ColleS>("ColleS");
		colle.item = Label("item", "");
		int shelf = 0;
		// Each public GameObject field of ColleS gets an asset named after the field, laid in rows
		// of ten. Shelf 11 lands at x 11 % 10 * 8 = 8 and y 4 - 1 * 3 = 1.
		foreach (FieldInfo field in typeof(ColleS).GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			GameObject item = Make(field.Name, shelf % 10 * 8, 4 - shelf / 10 * 3, 0);
			// As assets, the shelf items are out of the scene, so Find and Show don't see them.
			Player.Asset(item);
			field.SetValue(colle, item);
			shelf++;
		}
		GameObject camera = Make<Camera>("Camera", 0, 0, 10).gameObject;
		camera.AddComponent<CameraAxisPos>();
		camera.AddComponent<CameraCo>();
		Button("Back", colle.BakBt);
	}

	static void Help()
	{
		GameObject help = Make("HelpS");
		HelpS back = help.AddComponent<HelpS>();
		BGMVolume volume = help.AddComponent<BGMVolume>();
		for (int i = 1; i <= 5; i++)
		{
			// Each level from 1 to 5 gets a BGM bar in row y 1 and an SE bar in row y 0.
			Bar("BGMBar" + i, i, 1);
			Bar("SEBar" + i, i, 0);
		}
		Button("BGM+", volume.BGMPlus);
		Button("BGM-", volume.BGMMinus);
		Button("SE+", volume.SEPlus);
		Button("SE-", volume.SEMinus);
		Button("Back", back.BakBt);
	}

	static void Bar(string name, int i, int mode)
	{
		// The bar sits at x i and y mode, and it keeps both values.
		Indicator bar = Make<Indicator>(name, i, mode);
		bar.gameObject.AddComponent<Image>();
		bar.i = i;
		bar.mode = mode;
	}
}
