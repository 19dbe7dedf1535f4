/*
 * Holds the player's resources as static fields, so every panel reads and spends the same totals
 * without a reference to an instance.
 */
using UnityEngine;
using UnityEngine.UI;
public class player : MonoBehaviour
{
    public static int Bliever;
    public static int Jingbi;
    public static int Food;
    public static int Wood;
    public static int Stone;
    public static int kuang;
    public static int tu;
    public static int tie;
    public static int wu;
    public static int fang;
    /// <summary>
    /// The fields ending in _jia sit alongside each resource with the same names; they are plain
    /// statics that this code neither reads nor writes.
    /// </summary>
    public static int Bliever_jia;
    public static int Jingbi_jia;
    public static int Food_jia;
    public static int Wood_jia;
    public static int Stone_jia;
    public static int kuang_jia;
    public static int tu_jia;
    public static int tie_jia;
    public static int wu_jia;
    public static int fang_jia;
    public static int h_Jingbi;
    public static int h_Food;
    /// <summary>
    /// One Unit instance is created when the class is first used and is shared through
    /// player.qishi.
    /// </summary>
    public static Unit qishi = new Unit();
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
