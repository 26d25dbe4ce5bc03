/*
 * Casts a ray from this object's camera through each touch and sends pointer messages to the
 * object hit; Start must run before Update so cam is set.
 */
using System;
using UnityEngine;

[Serializable]
public partial class OnTouch : MonoBehaviour
{
	private Camera cam;
	private GameObject lastHitObject;
	
	public virtual void  Start ()
	{
		cam = this.GetComponent<Camera>();
	}
	
	public virtual void  Update ()
	{
		RaycastHit hit;
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			Ray ray = cam.ScreenPointToRay(touch.position);
			if (Physics.Raycast(ray, out hit))
			{
				var hitObj = hit.transform.gameObject;
				if (touch.phase == TouchPhase.Began)
				{
					lastHitObject = hitObj;
					hitObj.SendMessage("OnPointerDown");
				}
				if (touch.phase == TouchPhase.Ended)
				{
					// Sends the button-style release only when the touch ends on the object
					// recorded at the most recent Began.
					if (lastHitObject == hitObj)
					{
						hitObj.SendMessage("OnPointerUpAsButton");
					}
					hitObj.SendMessage("OnPointerUp");
					lastHitObject = null;
				}
			}
		}
	}
} 
