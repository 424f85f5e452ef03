// The start: does the engine's part for a pickup script, then for expsoundtrigger.
using System;
using UnityEngine;

public static class Example
{
	public static void Main (string[] args)
	{
		// Arguments give the pickup's class name, the walker's tag and the card code, such as
		// "CodeCard_Pickup2 Player 1234".
		var walker = new GameObject { tag = args[1] };
		var walkerCollider = (Collider)walker.AddComponent("BoxCollider");
		// Dynamic because the class is named at run time, so cardCode, Start and the other members
		// bind only when they are reached.
		dynamic pickup = new GameObject().AddComponent(args[0]);
		pickup.cardCode = int.Parse(args[2]);
		pickup.pickupSound = new AudioClip { name = "pickup" };
		pickup.Start();
		pickup.OnTriggerEnter(walkerCollider);
		Input.keyUp = KeyCode.Return;
		pickup.Update();
		var card = walker.GetComponent<CodeCard>();
		// A missing or destroyed card converts to false, which gives "Enemy holds no card" in the
		// tests.
		Console.WriteLine(args[1] + (card ? " holds card " + card.cardCode : " holds no card"));

		var trigger = new GameObject();
		trigger.AddComponent("AudioSource");
		var explosion = (expsoundtrigger)trigger.AddComponent("expsoundtrigger");
		explosion.expSound = new AudioClip { name = "explosion" };
		Input.buttonHeld = "Use";
		// Resumes the coroutines after each wait, waiting no time.
		var routine = explosion.OnTriggerStay(walkerCollider);
		var nextStep = explosion.OnTriggerStay(walkerCollider);
		// The single | advances both coroutines on every pass, and the loop runs until neither has
		// a step left.
		while (routine.MoveNext() | nextStep.MoveNext())
			Console.WriteLine("wait " + ((WaitForSeconds)routine.Current).seconds);
	}
}
