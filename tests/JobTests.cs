/*
 * Checks Example.Main's output for two argument sets. The second test expects three things: a
 * player who entered and then left the pickup's trigger gets no card when Return comes up, the
 * pickup's object stays undestroyed, and the explosion coroutine ends at once when Use is not
 * held.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
	[Theory]
	[InlineData("CodeCard_Pickup2 Player 1234", "play pickup|Player holds card 1234|wait 10|play explosion|")]
	[InlineData("CodeCard_Pickup3 Enemy 77", "Enemy holds no card|wait 10|play explosion|")]
	public void ExampleRunsBothJobs (string args, string output)
	{
		// Ending each line with | lets all of the output compare as one string.
		var console = new StringWriter { NewLine = "|" };
		Console.SetOut(console);
		Example.Main(args.Split(' '));
		Assert.Equal(output, console.ToString());
	}

	[Fact]
	public void PlayerWhoLeftAndUseNotHeldDoNothing ()
	{
		var player = new GameObject { tag = "Player" };
		var playerCollider = (Collider)player.AddComponent("BoxCollider");
		var pickup = (CodeCard_Pickup2)new GameObject().AddComponent("CodeCard_Pickup2");
		pickup.Start();
		pickup.OnTriggerEnter(playerCollider);
		pickup.OnTriggerExit(playerCollider);
		Input.keyUp = KeyCode.Return;
		pickup.Update();
		Assert.Null(player.GetComponent<CodeCard>());
		Assert.True(pickup.gameObject);
		Input.buttonHeld = null;
		Assert.False(new expsoundtrigger().OnTriggerStay(playerCollider).MoveNext());
	}
}
