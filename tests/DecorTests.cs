using Example;
using UnityEngine;
using Xunit;
using static Tests.MainTests;

namespace Tests
{
	/// <summary>Decor mode in main on a save (Bob1, country 1, two tables: base RP 4) that bought a tree with RP 5 and a picture.</summary>
	public class DecorTests
	{
		static readonly int Tree = MainLevel.Kitchen.GetSpriteIdByName("smalltree"), Picture = MainLevel.Kitchen.GetSpriteIdByName("bigPIC1");

		/// <summary>The tree is on the item bar, and in stock or already placed in the tree slot.</summary>
		static Host Decor(bool placed)
		{
			return Open(true, () =>
			{
				PlayerPrefs.SetInt("Bob11Item2", Tree);
				PlayerPrefs.SetInt("Bob1" + Tree + "_RP", 5);
				PlayerPrefs.SetInt(placed ? "Bob11treeSpot1" : "Bob11SmallTree1Num", placed ? Tree : 1);
				PlayerPrefs.SetInt("Bob11Item3", Picture);
				PlayerPrefs.SetInt("Bob11RarePictureNum", 1);
			});
		}

		static Color Tint(string name) { return Obj(name).GetComponent<tk2dSprite>().color; }

		[Fact]
		public void AnOwnedItemGoesIntoASlotOfItsTypeAndStaysThere()
		{
			Host host = Decor(false);
			host.Run("press smalltree");
			host.Run("drag flowerSpot1");
			host.Run("wait 0.1");
			// The flower slot ignores the tree; the empty tree slot previews it while it is held.
			Assert.False(Obj("flowerSpot1").renderer.enabled);
			Assert.Equal((true, "smalltree", Color.black), (Obj("treeSpot1").renderer.enabled, Sprite("treeSpot1"), Tint("treeSpot1")));
			host.Run("drag treeSpot1");
			Assert.Equal(Color.white, Tint("treeSpot1"));
			host.Run("release");
			Assert.Equal((0, 9), (ItemAdd.SmallTree1Num, CoreSystem.RP[1]));
			Assert.Equal(Tree, PlayerPrefs.GetInt("Bob11treeSpot1"));
			Assert.Equal(1, PlayerPrefs.GetInt("Bob11treeSpot1Power"));

			host.Run("load main");
			Assert.Equal(("smalltree", Color.white, 9), (Sprite("treeSpot1"), Tint("treeSpot1"), CoreSystem.RP[1]));
		}

		[Fact]
		public void RefreshTakesAPlacedItemBackToStock()
		{
			ItemAdd.GreenGrassTableNum = 2; // another save's count, read over on opening
			Host host = Decor(true);
			Assert.Equal((0, 9), (ItemAdd.GreenGrassTableNum, CoreSystem.RP[1]));
			host.Run("press bigPIC1");
			host.Run("drag pictureSpot1");
			host.Run("release");
			// The refresh icon is tapped away from the picture just placed: only the tree goes.
			host.Run("press refresh");
			host.Run("drag treeSpot1");
			host.Run("release");
			Assert.False(Obj("treeSpot1").renderer.enabled);
			Assert.True(Obj("pictureSpot1").renderer.enabled);
			Assert.Equal((1, 4), (ItemAdd.SmallTree1Num, CoreSystem.RP[1]));
			Assert.Equal(0, PlayerPrefs.GetInt("Bob11treeSpot1"));
			host.Run("press smalltree");
			Assert.False(Obj("treeSpot1").renderer.enabled);
		}

		[Fact]
		public void RefreshTakesAnAquariumBackWithItsPoints()
		{
			int aquarium = MainLevel.Kitchen.GetSpriteIdByName("Aqurium");
			Host host = Open(true, () =>
			{
				PlayerPrefs.SetInt("Bob11pictureSpot1", aquarium);
				PlayerPrefs.SetInt("Bob1" + aquarium + "_RP", 3);
			});
			Assert.Equal(7, CoreSystem.RP[1]);
			host.Run("press refresh");
			host.Run("drag pictureSpot1");
			host.Run("release");
			Assert.False(Obj("pictureSpot1").renderer.enabled);
			Assert.Equal((1, 4), (ItemAdd.Aquareum1Num, CoreSystem.RP[1]));
			host.Run("load main");
			Assert.Equal((1, 4), (ItemAdd.Aquareum1Num, CoreSystem.RP[1]));
		}
	}
}
