/*
 * Level data record that doubles as a lazily created singleton; Instance.currentLevel holds the
 * level being played.
 */
using System;
using UnityEngine;
[Serializable]
public class LevelManager{

	private LevelManager(){

	}

	[HideInInspector]
	public LevelManager currentLevel;
	public int Time;
	[HideInInspector]
	public int LevelNumber;
	public PlayerPosition position;
	public DestinationPosition dPosition;
	public Paths path;

	private static LevelManager instance;

	public static LevelManager Instance
	{
		get{
			if (instance == null) {
				instance=new LevelManager();
			}
			return instance;
		}
	}
}
