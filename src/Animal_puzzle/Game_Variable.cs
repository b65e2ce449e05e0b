/*
 * Static fields hold the chosen level, difficulty and animal, so the choice persists across scene
 * loads; MenuUI sets now_Level before loading Main.
 */
using UnityEngine;
namespace Animal_puzzle
{
	public enum Level
	{
		Farm,
		Ocean,
		Wild,
	}
	public enum Difficult
	{
		Fun,
		Easy,
		Normal,
	}

	public enum Farm
	{
		/// <summary>
		/// empty shares the value 0 with Cat, so Farm.empty equals Farm.Cat; Ocean and Wild follow
		/// the same pattern with Crab and Ape.
		/// </summary>
		empty = 0,
		Cat = 0,
		Chicken,
		Cow,
		Dog,
		Duck,
		Horse,
		Mouse,
		Pig,
		Rabbit,
		Sheep,
	}

	public enum Ocean
	{
		empty = 0,
		Crab = 0,
		Dolphin,
		Octopus,
		Seahorse,
		Seal,
		Shark,
		Shrimp,
		Squid,
		Turtle,
		Whale,
	}

	public enum Wild
	{
		empty = 0,
		Ape = 0,
		Elephant,
		Giraffe,
		Hippo,
		Leopard,
		Lion,
		Meerkat,
		Octrich,
		Rhino,
		Zebra,            
	}
	/// <summary>
	/// The current choice, kept across scenes.
	/// </summary>
	public class now_Level
	{
		public static Level m_level;
	}

	public class now_Difficult
	{
		public static Difficult m_difficult;
	}

	public class now_Animal
	{
		public static Farm f_animal;
		public static Ocean o_animal;
		public static Wild m_animal;

		/// <summary>
		/// After ReSet, each field compares equal to the first animal of its enum.
		/// </summary>
		public static void ReSet()
		{
			f_animal = Farm.empty;
			o_animal = Ocean.empty;
			m_animal = Wild.empty;
		}
	}
}
