using UnityEngine;
namespace Animal_puzzle
{
	/// <summary>
	/// Implicit values: Farm 0, Ocean 1, Wild 2.
	/// </summary>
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
		/// empty shares 0 with the first animal, so a zero value reads as both.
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
}
