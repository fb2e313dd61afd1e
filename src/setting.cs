/*
 * Game-wide state. Volume and open_levels are read from PlayerPrefs once, on first use.
 */
using UnityEngine;
using UnityEngine.UI;

public static class setting {
	public static int stars;
	public static int volume = PlayerPrefs.GetInt("volume");
	public static int open_levels = PlayerPrefs.GetInt("open_levels");
	public static int count_levels = Application.levelCount;
}
