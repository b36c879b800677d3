/*
 * Run the Example harness and assert each passenger's end state, including the shared flags reset
 * to false.
 */
using Xunit;

public class RideTests
{
	[Fact]
	public void PickUpSeatsThePassenger ()
	{
		Pick pick = Example.PickUp (3, 4);
		Assert.False (pick.gameObject.activeSelf);
		Assert.True (pick.SittingCharacter.activeSelf);
		Assert.True (pick.pickPoint.destroyed);
		Assert.True (pick.anim.GetBool ("isIdle"));
		Assert.False (Player_Collision_Scrip.isPicked);
	}

	[Fact]
	public void DropOffLeavesThePassenger ()
	{
		// A far drop point is expected to leave the passenger still walking when the loop ends.
		Assert.True (Example.DropOff (99, 0).anim.GetBool ("isWalk"));
		Drop drop = Example.DropOff (-2, 6);
		Assert.True (drop.gameObject.destroyed);
		Assert.False (Player_Collision_Scrip.isParked);
		drop.anim.SetBool ("isIdle", false);
		drop.SendMessage ("Update");
		Assert.True (drop.anim.GetBool ("isIdle"));
	}
}
