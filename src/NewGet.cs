using UnityEngine;

public class NewGet : MonoBehaviour 
{
	Vector3 pos;
	Vector3 poss;
	
	public float set;
	
	void Start () 
	{
		pos=transform.localPosition;
		poss=pos;
	}
	
	/// <summary>
	/// Lifts by set only while both ArmMoveD flags hold, otherwise returns to the start height.
	/// </summary>
	void Update () 
	{
		if(ArmMoveD.getflg && ArmMoveD.newflg)
		{
			pos.y=poss.y+set;
		}
		else
		{
			pos.y=poss.y;
		}

		transform.localPosition=pos;
	}
}
