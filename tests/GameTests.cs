// What the Menu and Main scenes do, run through the start's host as a user's commands are,
// then the rules they rest on.
using System;
using System.IO;
using Animal_puzzle;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its choice in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance per test, so this resets the static state before each one;
	/// GameStartLoad._instance stays set, so later tests reuse the first GameStartLoad and BGM.
	/// </summary>
	public GameTests()
	{
		SceneManager.objects.Clear();
		PlayerPrefs.DeleteAll();
		RenderSettings.skybox = null;
		now_Level.m_level = Level.Farm;
		now_Difficult.m_difficult = Difficult.Fun;
		now_Animal.ReSet();
		Host.Build("Menu");
	}

	/// <summary>
	/// Runs the commands and returns what the engine wrote.
	/// </summary>
	static string Run(params string[] commands)
	{
		// Each Run captures only its own console lines: music, sounds, URLs, loads and quitting.
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		foreach (string command in commands)
			Assert.True(Host.Command(command), command);
		return output.ToString();
	}

	/// <summary>
	/// The level is set first because the scene reads it when built; Frame runs one update of the
	/// old scene before the new one is built.
	/// </summary>
	static void Load(string scene, Level level)
	{
		now_Level.m_level = level;
		LoadScene.LoadLevel(scene);
		Host.Frame();
	}

	/// <summary>
	/// Throws when no object has that name, since Host.Find then gives null.
	/// </summary>
	static bool On(string name) => Host.Find(name).activeSelf;

	[Fact]
	public void ArrowTurnsTheCarouselAThird()
	{
		// 50 frames of 0.02 s is one second; 120 degrees is one step between three islands.
		Run("press Carousel LeftRightArrow true", "wait 50");
		Assert.Equal(1, MenuTurnButtons.nowIsland);
		Assert.Contains("Carousel 120", Host.Status());
		Run("press Carousel LeftRightArrow false", "wait 50");
		Assert.Equal(0, MenuTurnButtons.nowIsland);
		Assert.Contains("Carousel 0", Host.Status());
	}

	[Fact]
	public void ClickOnFarmOpensItWithItsMusic()
	{
		GameObject outgoing = Host.Find("outgoing");
		outgoing.SetActive(false);
		// The unturned camera at (0, 0, -10) casts from (400, 300, -10) along +Z, meeting
		// FarmBtn's box, which spans 325 to 475 in x.
		string output = Run("click 400 300");
		Assert.True(outgoing.activeSelf);
		Assert.Contains("music plays: Farm track", output);
		Assert.Equal("Main", Host.scene);
		Assert.Equal(Level.Farm, now_Level.m_level);
	}

	[Fact]
	public void ExitDialogOpensClosesAndQuits()
	{
		// Set directly so Escape is still down in the click's frame; Frame clears it afterwards.
		Input.keyDown = KeyCode.Escape;
		Run("click 400 300");
		Assert.True(On("ExitUI") && On("Mask"));
		Assert.Equal("Menu", Host.scene);
		Run("press MenuUI ExitYesOrNo false");
		Assert.False(On("ExitUI") || On("Mask"));
		Run("press MenuUI ExitButton", "click 400 300");
		Assert.True(On("ExitUI") && On("Mask"));
		Assert.Equal("Menu", Host.scene);
		Assert.Contains("application quits", Run("press MenuUI ExitYesOrNo true"));
	}

	[Fact]
	public void BoughtItemsHideTheirButtons()
	{
		Assert.True(On("noAds") && On("Buy"));
		PlayerPrefs.SetInt("isAdsRemoved", 1);
		PlayerPrefs.SetInt("isWildLevelOpen", 1);
		// Purchases are read when the Menu is built, so it is loaded again.
		Load("Menu", Level.Farm);
		Assert.False(On("noAds") || On("Buy"));
	}

	[Fact]
	public void LinksOpenTheirPages()
	{
		string output = Run("press MenuUI ConnectFB", "press MenuUI connectRatingPage");
		Assert.Contains("URL opened: https://m.facebook.com/", output);
		Assert.Contains("URL opened: https://play.google.com/store/apps/", output);
	}

	[Fact]
	public void CreditsLoad()
	{
		Run("press MenuUI loadCreditsScene");
		Assert.Equal("Credits", Host.scene);
	}

	[Fact]
	public void MenuBackgroundScrolls()
	{
		Run("wait 50");
		// Checked to three decimal places: 0.004 per frame.
		Assert.Equal(0.2f, Host.Find("Background").GetComponent<Renderer>().material.mainTextureOffset.x, 3);
	}

	[Fact]
	public void IslandSpins()
	{
		Run("wait 50");
		// 10 degrees after one second of frames.
		Assert.Contains("Island 10", Host.Status());
	}

	[Fact]
	public void BillboardFacesAlongTheCamera()
	{
		// One frame is enough for the billboard to take the camera's 30 degree heading.
		Camera.main.transform.rotation = Quaternion.Euler(0, 30, 0);
		Run("wait 1");
		Assert.Contains("Billboard 30", Host.Status());
	}

	[Fact]
	public void MainShowsTheLevelsBackgroundAndWildSky()
	{
		Load("Main", Level.Wild);
		Assert.True(On("WildBackground"));
		Assert.False(On("FarmBackground") || On("OceanBackground"));
		Assert.Equal("Wild sky", RenderSettings.skybox.name);
	}

	[Fact]
	public void ChoosingAnAnimalOpensTheDifficultyPanel()
	{
		Load("Main", Level.Farm);
		// The fourth word is passed as a string, since it does not parse as a bool.
		Assert.Contains("sound plays: click", Run("press MainUI Btn_down Cow"));
		Assert.Equal(Farm.Cow, now_Animal.f_animal);
		Assert.True(On("difficult_UI") && On("back_mask"));
	}

	[Fact]
	public void ChoosingADifficultyStartsTheGame()
	{
		Load("Main", Level.Farm);
		Run("press MainUI Difficult_Btn_Down Easy");
		Assert.Equal(Difficult.Easy, now_Difficult.m_difficult);
		Assert.Equal("MainGame", Host.scene);
	}

	[Fact]
	public void DifficultyPanelCloses()
	{
		Load("Main", Level.Farm);
		Run("press MainUI Btn_down Cow", "press MainUI disable_difficult_UI");
		Assert.False(On("difficult_UI") || On("back_mask"));
	}

	[Fact]
	public void ReturnAndEscapeGoBackToTheMenu()
	{
		Load("Main", Level.Farm);
		// All three are set so the check covers each level's choice.
		now_Animal.f_animal = Farm.Cow;
		now_Animal.o_animal = Ocean.Seal;
		now_Animal.m_animal = Wild.Lion;
		Run("press MainUI ReturnToMenu");
		Assert.Equal("Menu", Host.scene);
		Assert.Equal((Farm.empty, Ocean.empty, Wild.empty), (now_Animal.f_animal, now_Animal.o_animal, now_Animal.m_animal));
		Load("Main", Level.Farm);
		Run("key Escape");
		Assert.Equal("Menu", Host.scene);
	}

	[Fact]
	public void CarouselWrapsLocksItsIslandsWhileTurningAndFollowsTheLevel()
	{
		// From 0, three turns each way wrap round the three islands.
		int[] left = new int[3], right = new int[3];
		for (int i = 0; i < 3; i++)
		{
			Run("press Carousel LeftRightArrow true", "wait 50");
			left[i] = MenuTurnButtons.nowIsland;
		}
		for (int i = 0; i < 3; i++)
		{
			Run("press Carousel LeftRightArrow false", "wait 50");
			right[i] = MenuTurnButtons.nowIsland;
		}
		Assert.Equal(new[] { 1, 2, 0 }, left);
		Assert.Equal(new[] { 2, 1, 0 }, right);

		BoxCollider farm = Host.Find("FarmBtn").GetComponent<BoxCollider>();
		// Each press runs one frame, so the second arrives mid-turn: nowIsland stays 1 and
		// FarmBtn's collider is off until the turn ends.
		Run("press Carousel LeftRightArrow true", "press Carousel LeftRightArrow false");
		Assert.False(farm.enabled);
		Assert.Equal(1, MenuTurnButtons.nowIsland);
		Run("wait 50");
		Assert.True(farm.enabled);
		Assert.Contains("Carousel 120", Host.Status());

		// With Wild chosen the carousel starts at index 2: 240 degrees.
		Load("Menu", Level.Wild);
		Assert.Equal(2, MenuTurnButtons.nowIsland);
		Assert.Contains("Carousel 240", Host.Status());
	}

	[Fact]
	public void OnlyTheIslandInFrontThatIsBoughtOpens()
	{
		// The island boxes stay at their built points however the carousel faces, so x 200 always
		// meets OceanBtn; it opens only in front and bought.
		Run("click 200 300", "press Carousel LeftRightArrow true", "wait 50", "click 200 300");
		Assert.Equal("Menu", Host.scene);
		PlayerPrefs.SetInt("isOceanLevelOpen", 1);
		Assert.Contains("music plays: Ocean track", Run("click 200 300"));
		Assert.Equal(Level.Ocean, now_Level.m_level);

		Load("Menu", Level.Farm);
		// One turn the other way brings WildBtn, at x 600, to the front.
		Run("press Carousel LeftRightArrow false", "wait 50", "click 600 300");
		Assert.Equal("Menu", Host.scene);
		PlayerPrefs.SetInt("isWildLevelOpen", 1);
		Assert.Contains("music plays: Wild track", Run("click 600 300"));
		Assert.Equal(Level.Wild, now_Level.m_level);
	}

	[Fact]
	public void UnknownChoicesFallBack()
	{
		Load("Main", Level.Farm);
		now_Animal.f_animal = Farm.Cow;
		// The test expects these to become Cat, Crab and Ape.
		Run("press MainUI Btn_down Nobody");
		Load("Main", Level.Ocean);
		now_Animal.o_animal = Ocean.Seal;
		Run("press MainUI Btn_down Nobody");
		Load("Main", Level.Wild);
		now_Animal.m_animal = Wild.Lion;
		Run("press MainUI Btn_down Nobody");
		Assert.Equal((Farm.Cat, Ocean.Crab, Wild.Ape), (now_Animal.f_animal, now_Animal.o_animal, now_Animal.m_animal));

		now_Difficult.m_difficult = Difficult.Easy;
		// The test expects Easy to stay while MainGame still loads.
		Run("press MainUI Difficult_Btn_Down Hard");
		Assert.Equal(Difficult.Easy, now_Difficult.m_difficult);
		Assert.Equal("MainGame", Host.scene);
	}
}
