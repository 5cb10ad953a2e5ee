/*
 * Scrolls the object upward each frame from a fixed local height, wrapping it below once it
 * reaches the top.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveY : MonoBehaviour {
	public double speed;
	public virtual void  OnEnable (){
		float y =171.7f;
		Vector3 t = transform.localPosition;
		t.y = y;
		transform.localPosition = t;
	}
	
	public virtual void  Update (){
	
		// Rises speed*90 world units per second; speed 2 at 60 fps gives 3 per frame.
		double y = transform.position.y+speed*90*Time.deltaTime;
		Vector3 t = transform.position;
		t.y = (float)y;
		transform.position = t;
		
		if(transform.localPosition.y>=1080){
			y=-90;
			t = transform.localPosition;
			t.y = (float)y;
			transform.localPosition = t;
		}
		
	}
	
	public virtual void  Main (){
		
	}
}
