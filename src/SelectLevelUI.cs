/*
 * Hides every level lock at once; an empty array changes nothing.
 */
using UnityEngine;

public class SelectLevelUI : MonoBehaviour
{
    //每个关卡上的锁
    public GameObject[] levelLocks;

    //解锁所有关卡
    public void Unlock()
    {
        foreach (var levelLock in levelLocks)
        {
            levelLock.SetActive(false);
        }
    }
}
