/*
 * Replacement for the PlayerPrefsX array-prefs helper, which is not in the repository: an int
 * array kept in PlayerPrefs as its length under the key and each value under "key[i]".
 */
using UnityEngine;

public static class PlayerPrefsX
{
    public static bool SetIntArray(string key, int[] intArray)
    {
        PlayerPrefs.SetInt(key, intArray.Length);
        for (int i = 0; i < intArray.Length; i++) PlayerPrefs.SetInt(key + "[" + i + "]", intArray[i]);
        return true;
    }

    public static int[] GetIntArray(string key)
    {
        var values = new int[PlayerPrefs.GetInt(key)];
        for (int i = 0; i < values.Length; i++) values[i] = PlayerPrefs.GetInt(key + "[" + i + "]");
        return values;
    }
}
