/*
 * Lifts the object by set on local y while ArmMoveD.getflg and newflg both hold, and otherwise
 * keeps it at its start height.
 */
using UnityEngine;

public class NewGet : MonoBehaviour 
{
	Vector3 pos;
	Vector3 startPos;
	
	public float set;
	
	void Start () 
	{
		pos=transform.localPosition;
		startPos=pos;
	}
	
	void Update () 
	{
		if(ArmMoveD.getflg && ArmMoveD.newflg)
		{
			pos.y=startPos.y+set;
		}
		else
		{
			pos.y=startPos.y;
		}

		transform.localPosition=pos;
	}
}
