/*
 * Gives a static handle, set in Awake, for flipping the task panel and showing the lose panel.
 */
using UnityEngine;

public class GamePlayUIManager : MonoBehaviour
{
    public static GamePlayUIManager instance;
    public GameObject taskUI, loseUI;

    void Awake()
    {
        instance = this;
    }

    //打开或关闭任务面板
    public void ShowTaskUI()
    {
        taskUI.SetActive(!taskUI.activeInHierarchy);
    }

    public void GameLose()
    {
        loseUI.SetActive(true);
    }
}
