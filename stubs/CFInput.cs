// A stand-in for the input asset's CFInput class.
using UnityEngine;

public static class CFInput
{
	public static bool GetKeyUp (KeyCode key) { return Input.GetKeyUp(key); }
}
