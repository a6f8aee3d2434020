/*
 * Seeds owned items in PlayerPrefs and opens the collection. It checks which item clones appear,
 * where they sit and the two-digit count, then that leaving resets the title flags.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CollectionTests : GameTest
{
	[Fact]
	public void CollectionPlacesOwnedItemsAndCountsThem()
	{
		PlayerPrefs.SetInt("Item001", 1);
		PlayerPrefs.SetInt("Item143", 1);
		// Item002 is stored as 2, not 1, and is expected to be neither placed nor counted, which
		// gives 02.
		PlayerPrefs.SetInt("Item002", 2);
		Game.Start("English");
		Run("tap Collection", "wait 0.5");
		Assert.Equal("02", Find<Text>("item").text);
		// Each clone is expected at the position of its matching ColleS slot.
		Assert.Equal(At("item001(Clone)").x, Find<ColleS>("ColleS").item001.transform.position.x);
		Assert.Equal(At("item143(Clone)").y, Find<ColleS>("ColleS").item143.transform.position.y);
		Assert.DoesNotContain(Player.Objects, o => o.name == "item002(Clone)");
		Assert.Equal("Banner test-banner shown", Last("Banner"));

		TitleBak.down = TitleBak.cat = TitleBak.comp = true;
		Run("tap Back", "wait 0.5");
		Assert.Equal("Title", Player.scene);
		Assert.False(TitleBak.down || TitleBak.cat || TitleBak.comp);
	}

	[Fact]
	public void EmptyCollectionShowsTwoZerosAndTheBackKeyLeaves()
	{
		Game.Start("English");
		Run("tap Collection", "wait 0.5");
		Assert.Equal("00", Find<Text>("item").text);
		Run("back", "wait 0.5");
		Assert.Equal("Title", Player.scene);
	}
}
