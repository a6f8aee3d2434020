/*
 * Works like the left version but for StageS.moveFR. It starts where placed, since flg begins
 * true, and moves only once the flag differs.
 */
using UnityEngine;

public class StageMoveR : MonoBehaviour 
{
	bool flg;
	public Vector3 pos;
	public Vector3 posS;

	void Start () 
	{
		flg=true;
		pos=transform.position;
		posS=new Vector3(-10.0f,0,0);
	}

	void Update () 
	{
		if(StageS.moveFR!=flg)
		{
			if(StageS.moveFR)
			{
				transform.position=pos;
			}
			else
			{
				transform.position=posS;
			}
			
			flg=StageS.moveFR;
		}
	}
}
