/*
 * Repeats the same pickup behaviour: a trigger zone tracks a player-tagged object, and releasing
 * the pickup key while it is inside plays a sound, attaches a CodeCard holding cardCode to it, and
 * removes the pickup object.
 */
using System;
using UnityEngine;
				
[Serializable]
public class CodeCard_Pickup3 : MonoBehaviour
{
	public string PlayerTag;
	public int cardCode;
	public AudioClip pickupSound;
	public KeyCode pickUpKey;
	private GameObject playerInTrigger;
	
	public CodeCard_Pickup3 ()
	{
		PlayerTag = "Player";
		pickUpKey = KeyCode.Return;
	}
	
	public virtual void Start ()
	{
		// A collider is created only if missing, so isTrigger below can be set.
		if(!collider)
			gameObject.AddComponent("BoxCollider");
		collider.isTrigger = true;
	}
	
	public virtual void Update ()
	{
		if(CFInput.GetKeyUp(pickUpKey) && playerInTrigger) {
			AudioSource.PlayClipAtPoint(pickupSound, transform.position);
			// Each pickup adds a new CodeCard component, so a player can carry several codes.
			CodeCard card = (CodeCard)playerInTrigger.AddComponent("CodeCard");
			card.cardCode = cardCode;
			Destroy(gameObject);
		}
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if(other.gameObject.tag == PlayerTag)
			playerInTrigger = other.gameObject;
	}
	
	public virtual void OnTriggerExit (Collider other)
	{
		// Exit clears the player for any tagged object, not only the stored one.
		if(other.gameObject.tag == PlayerTag)
			playerInTrigger = null;
	}
	
	public virtual void Main ()
	{
	}
	
}
