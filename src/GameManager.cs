/*
 * Holds the stage key and mode as statics shared across scenes, and sets a 60 fps target.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	// モードとシーンの初期設定//
	public static string select = "Game11";
	//ゲームモード(ノーマル:0.お遊び:1)
	public static int mode;

	void Awake()
	{
		Application.targetFrameRate = 60;
	}
}
