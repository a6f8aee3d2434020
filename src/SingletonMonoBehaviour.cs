using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
	//インスタンスを格納しておく場所
	private static T instance;
	
	public static T Instance
	{
		get
		{
			//インスタンスが無ければ作成して代入する
			if (instance == null)
			{
				// Takes the first active instance found and caches it; returns null after logging
				// if none exists.
				instance = (T) FindObjectOfType(typeof(T));
				
				//それでも無ければエラー出力
				if (instance == null)
				{
					Debug.LogError(typeof(T) + "is nothing");
				}
			}
			//インスタンスを返す
			return instance;
		}
	}

	// The first instance lasts across scene loads; a second one, from a scene built again, removes
	// itself and answers false.
	protected bool KeepFirst()
	{
		if (this != Instance)
		{
			Destroy(gameObject);
			return false;
		}
		DontDestroyOnLoad(gameObject);
		return true;
	}
}
