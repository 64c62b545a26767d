using UnityEngine;

public class PrefsHelper
{
	
	public static int GetMoney()
	{
		return PlayerPrefs.GetInt("player_money", 0); 
	}
	
	public static void SetMoney(int money)
	{
		PlayerPrefs.SetInt("player_money", money); 
	}
	
	public static void AddMoney(int money)
	{
		int playerMoney = PlayerPrefs.GetInt("player_money", 0);
		PlayerPrefs.SetInt("player_money", playerMoney + money); 
	}
	
	public static bool IsSoundOn()
	{
		// With no stored key this defaults to 1, so sound counts as on until set, and any stored
		// value other than 1 reads as off.
		int status = PlayerPrefs.GetInt("is_sound_on", 1);
		return status == 1;
	}
	
	public static void SetSoundOn(bool status)
	{
		int statusInt = status ? 1 : 0;

		PlayerPrefs.SetInt("is_sound_on", statusInt); 
	}
	
	public static bool IsMusicOn()
	{
		// Same rule as sound: music is on by default, and only a stored 1 reads as on.
		int status = PlayerPrefs.GetInt("is_music_on", 1);
		return status == 1;
	}
	
	public static void SetMusicOn(bool status)
	{
		int statusInt = status ? 1 : 0;
		
		PlayerPrefs.SetInt("is_music_on", statusInt); 
	}
	
	public static void SetSteeringTypeIndex(int index)
	{
		PlayerPrefs.SetInt("steering_type", index);
	}
	
	public static int GetSteeringTypeIndex()
	{
		// Index 1 is returned until a steering type has been stored.
		return PlayerPrefs.GetInt("steering_type", 1);
	}
	
	/// <summary>
	/// The other setters, except SetHighScore, only change values in memory, so callers must call
	/// this to write them to disk.
	/// </summary>
	public static void Save()
	{
		PlayerPrefs.Save();
	}

	public static void SetHighScore(int score) {
		PlayerPrefs.SetInt ("high_score", score);
		// The high score is flushed at once rather than waiting for Save.
		PlayerPrefs.Save ();
	}

	public static int GetHighScore() {
		return PlayerPrefs.GetInt ("high_score", 0);
	}
}
