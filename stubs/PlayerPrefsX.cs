// Small working replacement for PlayerPrefsX, a script from outside this project, written from
// its callers: a bool is stored through PlayerPrefs as 1 or 0.
using UnityEngine;

public static class PlayerPrefsX {
	public static void SetBool(string key, bool value) {
		PlayerPrefs.SetInt(key, value ? 1 : 0);
	}
	
	public static bool GetBool(string key, bool defaultValue) {
		return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
	}
}
