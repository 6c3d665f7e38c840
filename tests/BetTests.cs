/*
 * Tests the betting screens by adding the script under test and clicking its buttons through the
 * Scene base, whose ClickOn draws one frame and then clicks the labelled control on the next. Each
 * test then reads the shared credit in GameMaster and the scripts' static stakes. The Scene
 * constructor resets the credit to 400 and the stakes to 0 before every test.
 */
using UnityEngine;
using Xunit;

public class BetTests : Scene {
	[Fact]
	public void TickleKeepMovesEachBetFromCreditIntoTheStake () {
		// A leftover amount, which the script's first frame is expected to zero.
		TickleKeep.spentontickle = 50;
		Player.Add("TickleKeep");
		Player.Frame();
		Assert.Equal(0, TickleKeep.spentontickle);
		ClickOn("Ten");
		ClickOn("Twentyfive");
		ClickOn("Onehundred");
		// Traced: the credit goes 400 − 10 − 25 − 100 = 265, and both stake fields reach 10 + 25 +
		// 100 = 135.
		Assert.Equal((265, 135, 135), (GameMaster.credit, TickleKeep.stakeontickle, TickleKeep.spentontickle));
		Assert.True(Drew("Your Credit: 265"));
	}

	[Fact]
	public void TickleKeepTwinSwallowsABetAboveTheCredit () {
		// Only 5 credit, so a bet of 10 must leave both the credit and the stake untouched.
		GameMaster.credit = 5;
		Player.Add("TickleKeep");
		ClickOn("Ten");
		Assert.Equal((5, 0), (GameMaster.credit, TickleKeep.spentontickle));
	}

	[Theory]
	[InlineData(200)]
	[InlineData(250)]
	public void TickleKeepStakeButtonsReturnTheWholeStake (float y) {
		Player.Add("TickleKeep");
		ClickOn("Onehundred");
		// The theory's y is the top of each of the two stake controls. Clicking one pixel below it
		// at x 700 must bring back the whole 100.
		Player.Click(700, y + 1);
		Assert.Equal((400, 0, 0), (GameMaster.credit, TickleKeep.stakeontickle, TickleKeep.spentontickle));
	}

	[Fact]
	public void TickleKeepSendsToTheRace () {
		Player.Add("TickleKeep");
		ClickOn("Ten");
		ClickOn("To the Race!");
		// LoadLevel(0) is recorded as the string "0", and going to the race clears the stake.
		Assert.Equal(("0", 0), (Application.level, TickleKeep.stakeontickle));
	}

	[Theory]
	[InlineData("Ten", 10)]
	[InlineData("Twentyfive", 25)]
	[InlineData("Onehundred", 100)]
	[InlineData("Fivehundred", 500)]
	[InlineData("Twothousand", 2000)]
	[InlineData("Tenthousand", 10000)]
	[InlineData("Fiftythousand", 50000)]
	[InlineData("One million", 1000000)]
	public void TickleBetAmountMovesItsAmountIntoTheStake (string button, int amount) {
		Player.Add("ticklebetamount");
		ClickOn(button);
		// The expected credit is 400 − amount even above 400. For example, Twothousand expects
		// −1600.
		Assert.Equal((400 - amount, amount), (GameMaster.credit, ticklebetamount.yourbetontickle));
	}

	[Fact]
	public void TickleBetAmountAddsUpReturnsAndClearsTheStake () {
		Player.Add("ticklebetamount");
		ClickOn("Ten");
		ClickOn("Twentyfive");
		Assert.Equal(35, ticklebetamount.yourbetontickle);
		// The button's own text carries the stake, so after 10 + 25 it reads "Tickle:35".
		ClickOn("Tickle:35");
		Assert.Equal((400, 0), (GameMaster.credit, ticklebetamount.yourbetontickle));
		ClickOn("Ten");
		ClickOn("To the Race!");
		Assert.Equal(("0", 0), (Application.level, ticklebetamount.yourbetontickle));
	}

	[Fact]
	public void CreditHudFollowsEachBet () {
		Player.Add("CreditHud");
		Player.Add("TickleKeep");
		ClickOn("Twentyfive");
		// CreditHud was added first, so its OnGUI runs before TickleKeep takes the click in the
		// same frame. Only the next frame draws 400 − 25 = 375.
		Player.Frame();
		Assert.Contains(GUI.drawn, d => d.text == "Your Credit: 375" && d.rect.y == 330);
	}
}
