/*
 * Hooks an NGUI click listener to Button in Start; the handler only reads Button's GameObject. The
 * Return coroutine, once started, logs y around each end of frame until y passes x.
 */
using UnityEngine;
using System.Collections;

public class TestSprite : MonoBehaviour
{
    public UISprite B_Sprite;
    public UIButton Button;

    public string[] chestname = { "ChestTmp", "Chest01", "chest02" };
    
    private int x = 100;
    private int y = 0;
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(Button.gameObject).onClick = ButtonOnClicked;
    }

    void ButtonOnClicked(GameObject button)
    {
        button = Button.gameObject;
        if (button)
        {
        }
    }

    IEnumerator Return(int z)
    {
        while (true)
        {
            Debug.LogError("WaitForEndOfFrame before：：" + y);
            yield return new WaitForEndOfFrame();       
            y++;

            // Starting from y 0 with x 100, it stops after the increment that makes y 101.
            if (y > x)
            {
                Debug.LogError("break>>>>>>>>>>>>>After：：" + y);
                yield break;
            }
            Debug.LogError(">>>>>>>>>>>>>After：：" + y);
        }
    }
}
