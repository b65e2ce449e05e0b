/*
 * Drives the animal-selection screen. On load it shows the background for the level stored in
 * Animal_puzzle.now_Level. Each animal button calls Btn_down, which records the animal in the
 * field for that level and opens the difficulty panel. A difficulty button then stores the
 * difficulty and loads the MainGame scene, so that scene reads both choices from the state shared
 * on Animal_puzzle. The Escape key and ReturnToMenu go back to the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainUI : MonoBehaviour {

	public GameObject difficult_UI;

	/// <summary>
	/// Indexed by level as Start uses it: 0 Farm, 1 Ocean, 2 Wild. Start only activates one entry
	/// and deactivates none, so the scene's own defaults decide the rest.
	/// </summary>
	public GameObject[] Backgrounds;
	public UnityEngine.UI.Image m_Background;

	public GameObject back_mask;

	public AudioClip _clickSound;
	AudioSource m_audio;
	public Material _sky;

	/// <summary>
	/// Found by the "outgoing" tag in Start and activated before each scene load, so Start must
	/// have run before loadScene is called.
	/// </summary>
	GameObject loadCamera;

	void Start () {
		m_audio = gameObject.GetComponent<AudioSource>();

		switch(Animal_puzzle.now_Level.m_level){
		case Animal_puzzle.Level.Farm:
			Backgrounds[0].SetActive(true);
			break;
		case Animal_puzzle.Level.Ocean:
			Backgrounds[1].SetActive(true);
			break;
		case Animal_puzzle.Level.Wild:
			Backgrounds[2].SetActive(true);
			// Only the Wild level replaces the skybox; Farm and Ocean keep the scene's own.
			RenderSettings.skybox = _sky;
			break;
		}

		loadCamera = GameObject.FindGameObjectWithTag("outgoing");
	}
	
	void Update () {

		if (Input.GetKeyDown(KeyCode.Escape)) {
			loadScene("Menu");
		}

	}

	public void disable_difficult_UI(){
		difficult_UI.SetActive (false);
		back_mask.SetActive (false);
	}

	/// <summary>
	/// Activates the tagged camera first, then passes the scene name to LoadScene.LoadLevel.
	/// </summary>
	private void loadScene(string name) {

		loadCamera.SetActive(true);
		LoadScene.LoadLevel(name);
	}

	/// <summary>
	/// The same name string is matched only against the current level's group, so a name from
	/// another group falls to that group's default. For example, "Whale" on the Farm level stores
	/// Cat.
	/// </summary>
	public void Btn_down(string this_animal){
		switch(Animal_puzzle.now_Level.m_level){
		case Animal_puzzle.Level.Farm:
			Farm_Group(this_animal);
			break;
		case Animal_puzzle.Level.Ocean:
			Ocean_Group(this_animal);
			break;
		case Animal_puzzle.Level.Wild:
			Wild_Group(this_animal);
			break;
		}
		m_audio.PlayOneShot (_clickSound);
		// The panel and the mask open together, and disable_difficult_UI closes both.
		difficult_UI.SetActive (true);
		back_mask.SetActive (true);
	}

	/// <summary>
	/// Any string other than Fun, Easy or Normal leaves the earlier difficulty unchanged, but
	/// MainGame still loads.
	/// </summary>
	public void Difficult_Btn_Down(string diff){
		switch(diff){
		case "Fun":
			Animal_puzzle.now_Difficult.m_difficult = Animal_puzzle.Difficult.Fun;
			break;
		case "Easy":
			Animal_puzzle.now_Difficult.m_difficult = Animal_puzzle.Difficult.Easy;
			break;
		case "Normal":
			Animal_puzzle.now_Difficult.m_difficult = Animal_puzzle.Difficult.Normal;
			break;
		}
		m_audio.PlayOneShot (_clickSound);
		loadScene("MainGame");
	}

	/// <summary>
	/// An unrecognised name falls to the group's first animal: Cat here, Crab in Ocean_Group, Ape
	/// in Wild_Group.
	/// </summary>
	private void Farm_Group(string this_animal){
		switch(this_animal){
		case "Cat":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Cat;
			break;
		case "Chicken":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Chicken;
			break;
		case "Cow":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Cow;
			break;
		case "Dog":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Dog;
			break;
		case "Duck":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Duck;
			break;
		case "Horse":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Horse;
			break;
		case "Mouse":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Mouse;
			break;
		case "Pig":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Pig;
			break;
		case "Rabbit":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Rabbit;
			break;
		case "Sheep":
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Sheep;
			break;
		default:
			Animal_puzzle.now_Animal.f_animal = Animal_puzzle.Farm.Cat;
			break;
		}
	}
	private void Ocean_Group(string this_animal){
		switch(this_animal){
		case "Crab":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Crab;
			break;
		case "Dolphin":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Dolphin;
			break;
		case "Octopus":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Octopus;
			break;
		case "Seahorse":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Seahorse;
			break;
		case "Seal":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Seal;
			break;
		case "Shark":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Shark;
			break;
		case "Shrimp":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Shrimp;
			break;
		case "Squid":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Squid;
			break;
		case "Turtle":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Turtle;
			break;
		case "Whale":
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Whale;
			break;
		default:
			Animal_puzzle.now_Animal.o_animal = Animal_puzzle.Ocean.Crab;
			break;
		}
	}
	private void Wild_Group(string this_animal){
		switch(this_animal){
		case "Ape":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Ape;
			break;
		case "Giraffe":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Giraffe;
			break;
		case "Elephant":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Elephant;
			break;
		case "Lion":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Lion;
			break;
		case "Rhino":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Rhino;
			break;
		case "Meerkat":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Meerkat;
			break;
		case "Hippo":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Hippo;
			break;
		case "Zebra":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Zebra;
			break;
		case "Leopard":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Leopard;
			break;
		case "Octrich":
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Octrich;
			break;
		default:
			Animal_puzzle.now_Animal.m_animal = Animal_puzzle.Wild.Ape;
			break;
		}
	}

	/// <summary>
	/// Unlike the Escape path in Update, this clears the stored animal with ReSet before loading
	/// Menu.
	/// </summary>
	public void ReturnToMenu(){
		m_audio.PlayOneShot (_clickSound);
		Animal_puzzle.now_Animal.ReSet ();
		loadScene ("Menu");
	}
}
