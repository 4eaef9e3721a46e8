/*
 * Publishes the current level through a static instance set in Awake.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    //当前关卡
    public int level;

    void Awake()
    {
        instance = this;
    }
}
