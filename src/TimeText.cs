/*
 * Counts down from 180 once per second, updating the label, then calls GamePlayUIManager.GameLose
 * at zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TimeText : MonoBehaviour
{
    private int time;
    public Text timeText;
    // Start is called before the first frame update
    void Start()
    {
        time = 180;
        StartCoroutine(Clock());
    }
    IEnumerator Clock()
    {
        
        while(time > 0)
        {
            // The count is decremented before it is shown, so the first label reads 179.
            time--;
            timeText.text = "时间：" + time;
            yield return new WaitForSeconds(1);
        }
        GamePlayUIManager.instance.GameLose();
    }
}
