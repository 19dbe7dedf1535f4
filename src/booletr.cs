/*
 * Keeps a bool in PlayerPrefs as 1 or 0 under the same key, so MainSystem saves and loads every
 * flag beside its ints.
 */
using UnityEngine;

public class booletr : MonoBehaviour
{
    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }
    public static bool GetBool(string key)
    {
        return PlayerPrefs.GetInt(key) == 1;
    }
}
