// Stand-in for the Android ad bridge: no video plays, so only a test setting videoWatched is rewarded.
public enum AndroidToolEnum { VideoClick }

public class AndroidTool
{
    public static AndroidTool single = new();
    public bool videoWatched;

    public void CallAdEvent(AndroidToolEnum adEvent, System.Action callBack)
    {
        if (videoWatched) callBack();
    }
}
