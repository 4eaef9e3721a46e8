/*
 * Gives the menu scene a static handle, set in Awake, for flipping the unlock-level panel.
 */
using UnityEngine;

public class MainMenuUIManager : MonoBehaviour
{
    public static MainMenuUIManager instance;
    public GameObject selectLevelUI, unlockLevelUI;

    void Awake()
    {
        instance = this;
    }

    //打开或关闭解锁关卡面板
    public void UnlockLevel()
    {
        unlockLevelUI.SetActive(!unlockLevelUI.activeInHierarchy);
    }
}
