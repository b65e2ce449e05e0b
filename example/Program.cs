// The start: plays the Unity engine's part. It builds the Menu and Main scenes as the editor
// would, runs frames of 0.02 s and reads one command a line from standard input.
using System;
using System.Globalization;
using System.Linq;
using Animal_puzzle;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
	public static string scene;
	static readonly string[] panels = { "ExitUI", "Mask", "noAds", "Buy", "difficult_UI", "back_mask",
		"FarmBackground", "OceanBackground", "WildBackground" };

	static void Main()
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		bool quit = false;
		Application.quitting += () => quit = true;
		Build("Menu");
		string line;
		while (!quit && (line = Console.ReadLine()) != null)
		{
			bool known;
			try
			{
				known = Command(line);
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException)
			{
				known = false;
			}
			Console.WriteLine(known ? Status() : "unknown command or object: " + line);
		}
	}

	/// <summary>
	/// Runs one command; false when the command or its object is unknown.
	/// </summary>
	public static bool Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int frames = 1;
		switch (words.FirstOrDefault() + "/" + words.Length)
		{
		case "key/2":
			if (!Enum.TryParse(words[1], out Input.keyDown))
				return false;
			break;
		case "click/3":
			Input.mouseButton0Down = true;
			Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
			break;
		case "press/3":
		case "press/4":
			GameObject target = Find(words[1]);
			if (target == null)
				return false;
			target.SendMessage(words[2], words.Length == 3 ? null : bool.TryParse(words[3], out bool b) ? b : words[3]);
			break;
		case "wait/2":
			frames = int.Parse(words[1]);
			break;
		default:
			return false;
		}
		for (int i = 0; i < frames; i++)
			Frame();
		return true;
	}

	/// <summary>
	/// FixedUpdate, then Update, on each active object; then the scene asked for is loaded.
	/// </summary>
	public static void Frame()
	{
		foreach (string message in new[] { "FixedUpdate", "Update" })
			foreach (GameObject o in SceneManager.objects.ToArray())
				if (o.activeSelf)
					o.SendMessage(message);
		Input.keyDownBefore = Input.keyDown;
		Input.keyDown = KeyCode.None;
		Input.mouseButton0Down = false;
		string next = SceneManager.EndFrame();
		if (next != null)
			Build(next);
	}

	/// <summary>
	/// Builds the named scene, sets the fields as the editor would, then sends Awake and Start to
	/// its active objects. Credits and MainGame are not in this code: they stay empty.
	/// </summary>
	public static void Build(string name)
	{
		scene = name;
		int first = SceneManager.objects.Count;
		if (name == "Menu")
			BuildMenu();
		else if (name == "Main")
			BuildMain();
		GameObject[] made = SceneManager.objects.Skip(first).ToArray();
		foreach (string message in new[] { "Awake", "Start" })
			foreach (GameObject o in made)
				if (o.activeSelf)
					o.SendMessage(message);
	}

	static void BuildMenu()
	{
		if (GameStartLoad._instance == null)
		{
			Make("GameStartLoad").AddComponent<GameStartLoad>();
			GameObject music = Make("BGM");
			music.AddComponent<AudioSource>();
			music.AddComponent<BGM>().clips = new[] { Clip("Farm track"), Clip("Wild track"), Clip("Ocean track") };
		}
		Camera camera = Make("Main Camera", "MainCamera").AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		Make("outgoing", "outgoing").AddComponent<Camera>();
		MenuUI menu = Make("MenuUI").AddComponent<MenuUI>();
		menu.ExitUI = Make("ExitUI", active: false);
		menu.Mask = Make("Mask", active: false);
		menu.noAds = Make("noAds");
		menu.Buy = Make("Buy");
		MenuTurnButtons carousel = Make("Carousel").AddComponent<MenuTurnButtons>();
		carousel._child = new[] { Island("FarmBtn", 400), Island("OceanBtn", 200), Island("WildBtn", 600) };
		GameObject background = Make("Background");
		background.AddComponent<Renderer>();
		background.AddComponent<menuBackGroundMove>();
		Make("Island").AddComponent<islandTurnAround>();
		Make("Billboard").AddComponent<CameraFacingBillboard>().m_Camera = camera;
	}

	static void BuildMain()
	{
		Make("outgoing", "outgoing").AddComponent<Camera>();
		GameObject main = Make("MainUI");
		main.AddComponent<AudioSource>();
		MainUI ui = main.AddComponent<MainUI>();
		ui.difficult_UI = Make("difficult_UI", active: false);
		ui.back_mask = Make("back_mask", active: false);
		ui.Backgrounds = new[] { Make("FarmBackground", active: false), Make("OceanBackground", active: false),
			Make("WildBackground", active: false) };
		ui._clickSound = Clip("click");
		ui._sky = new Material { name = "Wild sky" };
	}

	/// <summary>
	/// An island button, tagged levelPlane, with a 150 x 150 box at screen point (x, 300).
	/// </summary>
	static GameObject Island(string name, float x)
	{
		GameObject island = Make(name, "levelPlane");
		island.transform.position = new Vector3(x, 300, 0);
		island.AddComponent<BoxCollider>().size = new Vector3(150, 150, 1);
		return island;
	}

	static GameObject Make(string name, string tag = "Untagged", bool active = true)
	{
		GameObject o = new GameObject(name) { tag = tag };
		o.SetActive(active);
		return o;
	}

	static AudioClip Clip(string name) => new AudioClip { name = name };

	public static GameObject Find(string name) => SceneManager.objects.Find(o => o.name == name);

	/// <summary>
	/// The scene, the island in front, the choice, the panels on and what moved.
	/// </summary>
	public static string Status()
	{
		string animal = now_Level.m_level == Level.Farm ? now_Animal.f_animal.ToString()
			: now_Level.m_level == Level.Ocean ? now_Animal.o_animal.ToString() : now_Animal.m_animal.ToString();
		string status = $"{scene} | nowIsland {MenuTurnButtons.nowIsland} | {now_Level.m_level} {animal} {now_Difficult.m_difficult}"
			+ " | on: " + string.Join(" ", SceneManager.objects.Where(o => o.activeSelf && panels.Contains(o.name)).Select(o => o.name));
		if (RenderSettings.skybox != null)
			status += " | sky " + RenderSettings.skybox.name;
		foreach (string name in new[] { "Carousel", "Island", "Billboard" })
			if (Find(name) is GameObject o)
			{
				Vector3 forward = o.transform.rotation * Vector3.forward;
				status += $" | {name} {(Math.Round(Math.Atan2(forward.x, forward.z) * 180 / Math.PI) + 360) % 360}";
			}
		if (Find("Background") is GameObject background)
			status += $" | Background {background.GetComponent<Renderer>().material.mainTextureOffset.x:0.00}";
		return status;
	}
}
