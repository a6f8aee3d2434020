/*
 * Puts the object at its scene position while StageS.moveFL is true and at (-10,0,0) otherwise,
 * moving only when the flag changes.
 */
using UnityEngine;

public class StageMoveL : MonoBehaviour 
{
	bool flg;
	public Vector3 pos;
	public Vector3 posS;

	void Start () 
	{
		flg=false;
		pos=transform.position;
		posS=new Vector3(-10.0f,0,0);
		transform.position=posS;
	}

	void Update () 
	{
		if(StageS.moveFL!=flg)
		{
			if(StageS.moveFL)
			{
				transform.position=pos;
			}
			else
			{
				transform.position=posS;
			}
			
			flg=StageS.moveFL;
		}
	}
}
