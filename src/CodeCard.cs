/*
 * A component that holds one card's number in cardCode.
 */
using System;
using UnityEngine;

[Serializable]
public class CodeCard : MonoBehaviour
{
	public int cardCode;
}
