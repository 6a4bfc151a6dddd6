/*
 * Shows four randomly drawn sprites and runs an open/close cycle driven by button clicks. Start
 * and the "close" click both redraw the sprites with getRules and fire the shake trigger. "open"
 * hides both buttons, and a coroutine shows btnClose again one second later. Escape quits the app.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayGame : MonoBehaviour
{
    public Image ResultImage1, ResultImage2, ResultImage3, ResultImage4;
    public Sprite[] lsImage;
    public Button btnNap, btnTaiXiu, btnClose;

    /// <summary>
    /// The -1 values are never read, because Start calls getRules, which overwrites all four slots
    /// first.
    /// </summary>
    int[] currentItems = { -1, -1, -1, -1 };
    int r1, r2, r3, r4;

    public Animator aniShake;
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 60;
        
        getRules();

        aniShake.SetTrigger("isShake");
    }

    public void click(string items)
    {
        switch (items)
        {
            case "open":
                btnNap.gameObject.SetActive(false);
                btnClose.gameObject.SetActive(false);
                
                // btnClose stays hidden for this one second, so it cannot be pressed right after
                // opening.
                StartCoroutine(watingTimer());
                break;

            case "close":
                btnNap.gameObject.SetActive(true);

                getRules();
                aniShake.SetTrigger("isShake");
                break;
        }
    }

    void getRules()
    {
        // Integer Random.Range excludes its upper bound, so with 3 sprites each draw is 0, 1 or 2.
        // The draws are independent, so images can repeat.
        r1 = Random.Range(0, lsImage.Length);
        r2 = Random.Range(0, lsImage.Length);
        r3 = Random.Range(0, lsImage.Length);
        r4 = Random.Range(0, lsImage.Length);

        currentItems[0] = r1;
        currentItems[1] = r2;
        currentItems[2] = r3;
        currentItems[3] = r4;

        ResultImage1.sprite = lsImage[currentItems[0]];
        ResultImage2.sprite = lsImage[currentItems[1]];
        ResultImage3.sprite = lsImage[currentItems[2]];
        ResultImage4.sprite = lsImage[currentItems[3]];
    }

    IEnumerator watingTimer()
    {
        yield return new WaitForSeconds(1f);

        btnClose.gameObject.SetActive(true);
    }
}
