/*
 * Runs the level-complete dialog once GameControler.LevelCompleteDilogBox turns true. Update polls
 * the static flags every frame, and two one-shot booleans make sure the entrance and the exit each
 * start once. On entrance it shows one of four header sprites and stores a new per-level best
 * score in PlayerPrefs. CompleteBoxShow then animates the panels in, pops in stars for
 * GameControler.StarCount and finally opens the islevelcompletebuttonclickon gate that
 * LevelComplete_ButtonClick checks. When a handler sets LevelComplete_ButtonClick.issendBack,
 * CompleteBoxBack hides everything and loads the scene chosen by LevelComplete_ButtonClick.state.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class LevelComplete_Box : MonoBehaviour
{
    UnityEngine.Random Rand;
    //Dilog Box
    public GameObject Dilog_Box;
    //Buttons 
    public GameObject Home_Button, Next_Button, Replay_Button, MoreApps, LBords;
    //starton
    public GameObject Star_One, Star_Two, Star_Three, StarParticle;
    // Facebook Buttons
    public GameObject FInvite, Fshare;
    //Shop buttons
    public GameObject ShopDilog, Watchvidilog;

    public GameObject TV, Shops;
    // Score and Level text
    public UILabel ScoreShow, BestScoreShow, TotalScoreShow, Level_Text, TotalCoin;
    /// <summary>
    /// BestScore is the best score for the current level, loaded from the PlayerPrefs key
    /// "BestScore" plus CurrentLevel when the dialog opens; TotalScore is only zeroed in Start.
    /// </summary>
    public int BestScore, TotalScore;
    /// <summary>
    /// Set to 1..4 by LevelComplete_TextGet and picks which header sprite is enabled.
    /// </summary>
    public int LevelTextNo;
    //Bool
    public static bool _islevelComplete;
    /// <summary>
    /// Click gate shared with LevelComplete_ButtonClick: false from Start until CompleteBoxShow
    /// ends, cleared by the Home, Next and Replay handlers, and cleared again by CompleteBoxBack
    /// before a scene loads.
    /// </summary>
    public static bool islevelcompletebuttonclickon; // BUtton clickon
    /// <summary>
    /// isCalloneTime latches the entrance and isCalloneTime1 the exit; neither is reset here, so
    /// each sequence runs at most once while this component lives.
    /// </summary>
    bool isCalloneTime, isCalloneTime1;

    public string levelvalue;

    //Star Audio file
    public AudioClip StarSound;
    /// <summary>
    /// Taken from this GameObject in Start and used to play StarSound once per star.
    /// </summary>
    AudioSource source;

    // Use this for initialization
    void Start()
    {
        // Needs an AudioSource on the same GameObject, or source stays null when a star tries to
        // play its sound.
        source = GetComponent<AudioSource>();
        // Static fields keep their values across scene loads, so the gate and flag are cleared
        // here for each new scene.
        islevelcompletebuttonclickon = false;
        Rand = new UnityEngine.Random();
        TotalScore = 0;
        LevelTextNo = 0;
        _islevelComplete = false;

    }
    // Update is called once per frame
    void Update()
    {
        // These labels refresh every frame, even while the dialog is hidden; the coin total is
        // read from PlayerPrefs and defaults to 0.
        ScoreShow.text = ": " + GameControler.Score.ToString();
        BestScoreShow.text = ": " + BestScore.ToString();
        TotalCoin.text = ": "+ PlayerPrefs.GetInt("TotalGameCoin", 0);
        // LevelCompleteDilogBox stays true across frames, so the latches below keep the entrance
        // from restarting.
        if (GameControler.LevelCompleteDilogBox)
        {
            if (!isCalloneTime)
            {
                // Latched before any other work, so a later frame cannot start a second
                // CompleteBoxShow.
                isCalloneTime = true;

                GameControler.IsBlackDilogONOff = true;
                LevelComplete_TextGet();
                // The stored value is read with the in-memory BestScore as the default. With 120
                // stored, a Score of 150 saves 150 under the key "BestScore3" for level 3, and a
                // Score of 100 leaves 120 in place.
                BestScore = PlayerPrefs.GetInt("BestScore" + LevelButtonsClick.CurrentLevel, BestScore);
                if (GameControler.Score > BestScore)
                {
                    BestScore = GameControler.Score;
                    PlayerPrefs.SetInt("BestScore" + LevelButtonsClick.CurrentLevel, BestScore);
                }

                // Read straight from PlayerPrefs, which gives 0 when the key is absent.
                TotalScoreShow.text = ": " + PlayerPrefs.GetInt("TotalScore").ToString();
                StartCoroutine(CompleteBoxShow());

            }

            // The exit can start only inside the LevelCompleteDilogBox branch, after a button
            // handler has set issendBack.
            if (LevelComplete_ButtonClick.issendBack && (!isCalloneTime1))
            {
                isCalloneTime1 = true;

                StartCoroutine(CompleteBoxBack());

            }
        }
    }
    /// <summary>
    /// Enables exactly one of the first four UISprites under this object's first child, at index
    /// LevelTextNo minus 1: a value of 3 enables grandchild 2 and disables the rest. The hierarchy
    /// must hold at least four such grandchildren, each with a UISprite.
    /// </summary>
    public void LevelComplete_TextGet() {

        // The upper bound of Random.Range is exclusive for ints, so this gives 1 to 4; default is
        // never reached.
        LevelTextNo = UnityEngine.Random.Range(1, 5);
        switch (LevelTextNo)
        {
            case 1:

                this.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UISprite>().enabled = true;
                this.gameObject.transform.GetChild(0).GetChild(1).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(2).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(3).GetComponent<UISprite>().enabled = false;
                break;
            case 2:
                this.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(1).GetComponent<UISprite>().enabled = true;
                this.gameObject.transform.GetChild(0).GetChild(2).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(3).GetComponent<UISprite>().enabled = false;
                break;
            case 3:
                this.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(1).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(2).GetComponent<UISprite>().enabled = true;
                this.gameObject.transform.GetChild(0).GetChild(3).GetComponent<UISprite>().enabled = false;
                break;
            case 4:
                this.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(1).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(2).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(3).GetComponent<UISprite>().enabled = true;
                break;
            default:
                this.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UISprite>().enabled = true;
                this.gameObject.transform.GetChild(0).GetChild(1).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(2).GetComponent<UISprite>().enabled = false;
                this.gameObject.transform.GetChild(0).GetChild(3).GetComponent<UISprite>().enabled = false;
                break;
        }
    }
    /// <summary>
    /// Entrance timeline. After a 0.6 s pause it shrinks the box and side panels to zero, bounces
    /// the box up, slides the side panels out, pops TV and Shops, then the stars, then the buttons
    /// one by one, and only then opens the click gate.
    /// </summary>
    IEnumerator CompleteBoxShow()
    {
        yield return new WaitForSeconds(0.6f);
        // Starting from scale 0 makes the 0.8 s bounce that follows always grow from nothing,
        // whatever scale the objects had in the scene.
        iTween.ScaleTo(Dilog_Box, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.1f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(ShopDilog, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.1f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Watchvidilog, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.1f, "easetype", iTween.EaseType.easeOutBounce));

        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(Dilog_Box, iTween.Hash("scale", new Vector3(1, 1, 1), "time", 0.8f, "easetype", iTween.EaseType.easeOutBounce));

        yield return new WaitForSeconds(0.05f);
        iTween.ScaleTo(ShopDilog, iTween.Hash("scale", new Vector3(1, 1, 1), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Watchvidilog, iTween.Hash("scale", new Vector3(1, 1, 1), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.7f);

        // The side panels slide to x 0.75 and -0.75 in world space, keeping their own y; CompleteBoxBack
        // slides them back to x 0.
        iTween.MoveTo(ShopDilog, iTween.Hash("position", new Vector3(0.75f, ShopDilog.transform.position.y, 0), "time", 0.6f, "easetype", iTween.EaseType.easeOutElastic));
        iTween.MoveTo(Watchvidilog, iTween.Hash("position", new Vector3(-0.75f, Watchvidilog.transform.position.y, 0), "time", 0.6f, "easetype", iTween.EaseType.easeOutElastic));
        yield return new WaitForSeconds(0.6f);
        // A zero-time jump to scale 5 followed by a 0.4 s bounce back to 1 gives the slam-in pop;
        // Shops and the stars reuse this pattern.
        iTween.ScaleTo(TV, iTween.Hash("scale", new Vector3(5f, 5f, 5f), "time", 0f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(TV, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));

        yield return new WaitForSeconds(0.4f);
        iTween.ScaleTo(Shops, iTween.Hash("scale", new Vector3(5f, 5f, 5f), "time", 0f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(Shops, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.5f);
        //Star starts
        if (GameControler.StarCount == 1)
        {
            // The star sound plays only while MainPageButtonsCall.isMusicOnOff is true; the
            // particle and the pop run either way.
            if (MainPageButtonsCall.isMusicOnOff)
            {
                source.clip = StarSound;
                source.Play();
            }
            // Each star shown spawns a fresh StarParticle at that star's world position.
            Instantiate(StarParticle, Star_One.transform.position, Quaternion.identity);
            iTween.ScaleTo(Star_One, iTween.Hash("scale", new Vector3(5f, 5f, 5f), "time", 0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(Star_One, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
            yield return new WaitForSeconds(0.4f);

        }
        else if (GameControler.StarCount == 2)
        {
            if (MainPageButtonsCall.isMusicOnOff)
            {
                source.clip = StarSound;
                source.Play();
            }
            Instantiate(StarParticle, Star_One.transform.position, Quaternion.identity);
            iTween.ScaleTo(Star_One, iTween.Hash("scale", new Vector3(5f, 5f, 5f), "time", 0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(Star_One, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
            yield return new WaitForSeconds(0.3f);

            if (MainPageButtonsCall.isMusicOnOff)
            {
                source.clip = StarSound;
                source.Play();
            }
            Instantiate(StarParticle, Star_Two.transform.position, Quaternion.identity);
            iTween.ScaleTo(Star_Two, iTween.Hash("scale", new Vector3(5f, 5f, 5f), "time", 0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(Star_Two, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
            yield return new WaitForSeconds(0.4f);
        }
        else if (GameControler.StarCount == 3)
        {
            if (MainPageButtonsCall.isMusicOnOff)
            {
                source.clip = StarSound;
                source.Play();
            }
            Instantiate(StarParticle, Star_One.transform.position, Quaternion.identity);
            iTween.ScaleTo(Star_One, iTween.Hash("scale", new Vector3(4f, 4f, 4f), "time", 0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(Star_One, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
            yield return new WaitForSeconds(0.3f);

            if (MainPageButtonsCall.isMusicOnOff)
            {
                source.clip = StarSound;
                source.Play();
            }
            Instantiate(StarParticle, Star_Two.transform.position, Quaternion.identity);
            iTween.ScaleTo(Star_Two, iTween.Hash("scale", new Vector3(4f, 4f, 4f), "time", 0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(Star_Two, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
            yield return new WaitForSeconds(0.3f);

            if (MainPageButtonsCall.isMusicOnOff)
            {
                source.clip = StarSound;
                source.Play();
            }
            Instantiate(StarParticle, Star_Three.transform.position, Quaternion.identity);
            iTween.ScaleTo(Star_Three, iTween.Hash("scale", new Vector3(4f, 4f, 4f), "time", 0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(Star_Three, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
            yield return new WaitForSeconds(0.4f);
        }

        // Buttons come up starts
        iTween.ScaleTo(Replay_Button, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(Replay_Button, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));

        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(Next_Button, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.2f);
        iTween.ScaleTo(Next_Button, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));


        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(Home_Button, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.2f);
        iTween.ScaleTo(Home_Button, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));

        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(LBords, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.2f);
        iTween.ScaleTo(LBords, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));

        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(MoreApps, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.2f);
        iTween.ScaleTo(MoreApps, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));

        yield return new WaitForSeconds(0.05f);
        iTween.ScaleTo(FInvite, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.2f);
        iTween.ScaleTo(FInvite, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.1f);
        iTween.ScaleTo(Fshare, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.2f);
        iTween.ScaleTo(Fshare, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));


        yield return new WaitForSeconds(0.2f);
        // The gate opens only after the last button is up, so clicks during the entrance are
        // ignored by LevelComplete_ButtonClick.
        islevelcompletebuttonclickon = true; // BUtton clickon
                                             //Buttons come up ends

    }
    /// <summary>
    /// Exit timeline, roughly the entrance in reverse. The side panels slide back to x 0 while
    /// shrinking, most items vanish at once, and the box shrinks over 1 s. After about 1.2 s in
    /// total, the scene for LevelComplete_ButtonClick.state loads.
    /// </summary>
    IEnumerator CompleteBoxBack()
    {
        yield return new WaitForSeconds(0.1f);
        iTween.MoveTo(ShopDilog, iTween.Hash("position", new Vector3(0, ShopDilog.transform.position.y, 0), "time", 1f, "easetype", iTween.EaseType.easeOutElastic));
        iTween.MoveTo(Watchvidilog, iTween.Hash("position", new Vector3(0, Watchvidilog.transform.position.y, 0), "time", 1f, "easetype", iTween.EaseType.easeOutElastic));
        yield return new WaitForSeconds(0.02f);

        iTween.ScaleTo(ShopDilog, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.1f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Watchvidilog, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.1f, "easetype", iTween.EaseType.easeOutBounce));
        // A time of 0 hides these at once rather than animating them.
        iTween.ScaleTo(FInvite, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Fshare, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Next_Button, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Replay_Button, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0f, "easetype", iTween.EaseType.easeOutBounce));

        iTween.ScaleTo(Shops, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(TV, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(0.2f);
        iTween.ScaleTo(Dilog_Box, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 1f, "easetype", iTween.EaseType.easeOutBounce));

        // Home, LBords and MoreApps shrink together with the box instead of vanishing at once.
        iTween.ScaleTo(Home_Button, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));


        iTween.ScaleTo(LBords, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));

        iTween.ScaleTo(MoreApps, iTween.Hash("scale", new Vector3(0, 0, 0), "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));

        //Scene loading
        yield return new WaitForSeconds(0.9f);
        // Both shared flags are cleared before leaving, so the next scene does not start with the
        // overlay flag or the click gate still set.
        GameControler.IsBlackDilogONOff = false;
        islevelcompletebuttonclickon = false;
        // State 1 (Home) loads "MainPage", 2 (Next) loads "Level page" and 3 (Replay) reloads the
        // level; state 4 or any other value loads nothing here.
        if (LevelComplete_ButtonClick.state == 1)
        {
            SceneManager.LoadScene("MainPage");
        }
        else if (LevelComplete_ButtonClick.state == 2)
        {
            SceneManager.LoadScene("Level page");
        }
        else if (LevelComplete_ButtonClick.state == 3)

        {
            // The scene loaded is named after the decremented level number, so a LevelNumber of 8
            // becomes 7 and scene "7" loads. Levelcount and CurrentLevel drop by one alongside it.
            GameControler.LevelNumber -= 1;
            LevelButtonsClick.Levelcount -= 1;
            LevelButtonsClick.CurrentLevel -= 1;
            SceneManager.LoadScene(GameControler.LevelNumber.ToString());
        }
        else if (LevelComplete_ButtonClick.state == 4)
        {

        }

    }
}
