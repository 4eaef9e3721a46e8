using UnityEngine;
using UnityEngine.UI;

public class UnlockLevelUI : MonoBehaviour
{
    public Button backButton;
    public Button unlockButton;
    // Start is called before the first frame update
    void Start()
    {
        // The back button calls MainMenuUIManager's UnlockLevel, not the private method below.
        backButton.onClick.AddListener(MainMenuUIManager.instance.UnlockLevel);
        unlockButton.onClick.AddListener(UnlockLevel);
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void UnlockLevel()
    {
        MainMenuUIManager.instance.selectLevelUI.GetComponent<SelectLevelUI>().Unlock();
    }
}
