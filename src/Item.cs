using UnityEngine;

public class Item : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
	
	}
	
	// Update is called once per frame
	void Update()
	{
		// The object lives only while getflg is set, so clearing it removes every such object.
		if (!ArmMoveD.getflg)
		{
			Destroy(this.gameObject);
		}
	}
}
