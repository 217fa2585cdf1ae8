/*
 * Runs a Unity main menu that switches between a start screen, two mission-selection screens, a
 * quit dialog and a settings panel by turning scene GameObjects on and off. Start makes sure the
 * saved "UnlockedLevel" key exists, then uses the static flags levelcompmenu and afterdone to pick
 * the first screen. That saved level drives playscreen1 and the buttonNselected and selectN
 * handlers, which set the plain, highlighted and locked object of each mission. MissionStart then
 * loads the scene for whichever highlight is active. Update turns Escape into back or quit through
 * the quit and quitadsc flags, which closequit, noquit and quitads also change, and the two audio
 * toggles write through MyAudioSettings before calling PlaySoundMenu.
 */
using UnityEngine;
using UnityEngine.UI;


public class mainmenu : MonoBehaviour {
    /// <summary>
    /// Screen1 is the screen that comes back whenever another one closes: on Start's default path,
    /// in backbutton, in both parts of the Escape handler, and in closequit and noquit.
    /// </summary>
    public GameObject Screen1;
    public GameObject Screen2;
    public GameObject QuitScreen;
	/// <summary>
	/// Second mission screen. nextMission and backmission swap it with Screen2. The Escape handler
	/// and backbutton hide it together with Screen2 when returning to Screen1, so either mission
	/// screen exits the same way.
	/// </summary>
	public GameObject Screen2N;
    /// <summary>
    /// These four texts are written only by the Escape handler when it leaves a mission screen.
    /// Nothing else in this class sets them, so until that first exit they show whatever the scene
    /// gave them.
    /// </summary>
    public Text Animation1;
    public Text Animation2;
    public Text Animation3;
    public Text Animation4;
    /// <summary>
    /// Played through the cached audio source only by the Escape handler. Every other click in this
    /// class goes through PlaySoundMenu.instance.PlayButtonSound instead, so changing this clip
    /// affects the Escape exit only.
    /// </summary>
    public AudioClip buttonpress;
    /// <summary>
    /// The Selected objects mark which mission is highlighted. Each selection method turns its own
    /// mission's marker on and clears the markers it handles for the others. MissionStart reads
    /// them with activeInHierarchy to choose the scene to load.
    /// </summary>
    public GameObject Objective1Selected;
    public GameObject Objective2Selected;
    public GameObject Objective3Selected;
    public GameObject Objective4Selected;
    public GameObject Objective5Selected;
    public GameObject Objective6Selected;
    public GameObject Objective7Selected;
    public GameObject Objective8Selected;
    public GameObject Objective9Selected;
    public GameObject Objective10Selected;
    /// <summary>
    /// Obj1 to Obj10 are the plain mission buttons. A selection method hides the plain button of
    /// the mission it highlights, so the highlight object takes its place. It shows the plain
    /// buttons of the other unlocked missions it handles and hides those above the saved level.
    /// </summary>
    public GameObject Obj1;
    public GameObject Obj2;
    public GameObject Obj3;
    public GameObject Obj4;
    public GameObject Obj5;
    public GameObject Obj6;
    public GameObject Obj7;
    public GameObject Obj8;
    public GameObject Obj9;
    public GameObject Obj10;
    /// <summary>
    /// Lock overlays start at mission 2, since mission 1 has no lock object. The handlers hide a
    /// lock once UnlockedLevel reaches that mission's number and show it while the level is lower.
    /// </summary>
    public GameObject Objective2Locked;
    public GameObject Objective3Locked;
    public GameObject Objective4Locked;
    public GameObject Objective5Locked;
    public GameObject Objective6Locked;
    public GameObject Objective7Locked;
    public GameObject Objective8Locked;
    public GameObject Objective9Locked;
    public GameObject Objective10Locked;
    /// <summary>
    /// Cached in Start on all three of its paths with GetComponent, so it refers to an AudioSource
    /// on this same GameObject. Update's PlayOneShot depends on it having been set before the first
    /// Escape press.
    /// </summary>
    AudioSource audio;
    public GameObject settingpnl;
    public GameObject settingbtn;
    public GameObject settinghover;
    /// <summary>
    /// The four icons are set at start-up by check_sfx_buttons and afterwards by music_Toggle and
    /// sound_Toggle. Each pair is set so one icon is on and the other off. The exception is
    /// check_sfx_buttons, which leaves a pair as it was when the stored setting is neither 0 nor 1.
    /// </summary>
    public GameObject soundonpng;
    public GameObject soundoffpng;
    public GameObject musiconpng;
    public GameObject musicoffpng;
    /// <summary>
    /// Decides whether the next Escape press opens or closes the quit dialog. Update flips it, and
    /// leaving a mission screen, closequit and noquit clear it, since no dialog is open then.
    /// </summary>
    bool quit;
    bool screen2ac;
    /// <summary>
    /// Guards quitads so the quit ads are requested at most once while the quit dialog stays open.
    /// quitads sets it. Start, closequit and noquit clear it, so the next time the dialog opens the
    /// ads are requested again.
    /// </summary>
    bool quitadsc;
    /// <summary>
    /// playbtn, morebtn, sharebtn and title are hidden by settingpressed and shown again by
    /// closesetting, together with the settings button, panel and hover object.
    /// </summary>
    public GameObject playbtn;
    public GameObject morebtn;
    public GameObject sharebtn;
	/// <summary>
	/// playscreen1 shows this only when UnlockedLevel is exactly 4 and hides it for 1 to 3. For any
	/// other value it keeps its previous state. nextMission is the method that switches the view to
	/// Screen2N.
	/// </summary>
	public GameObject nextmission;
    public GameObject title;
    /// <summary>
    /// Static, so it keeps its value across the scene load back into the menu. When it is true as
    /// Start runs, the mission screen opens directly. Start then clears it, so a later load shows
    /// the start screen again.
    /// </summary>
    public static bool levelcompmenu;

    /// <summary>
    /// Runs once when the menu scene loads. The first screen depends on the two static flags,
    /// checked in order: levelcompmenu first, then afterdone, otherwise the start screen alone.
    /// </summary>
    void Start () {
        quitadsc = false;
        // Time.timeScale is a global Unity setting that persists across scene loads. Setting it
        // back to 1 means the menu runs at normal speed even if a previous scene left it at 0. The
        // audio icons are set next, before any screen is chosen.
        Time.timeScale = 1;
        check_sfx_buttons();
        quit = false;
        // PlayerPrefs.GetInt returns 0 for a missing key, and 0 matches none of the level branches
        // in playscreen1 or the selection handlers. Seeding the key with 1 on first run gives
        // every later read a starting level of 1. Save writes it to storage at once rather than
        // when the application quits.
        if (PlayerPrefs.HasKey("UnlockedLevel"))
        {
            // Only logs whether the key exists, through the error log channel. It changes no
            // state.
            Debug.LogError(PlayerPrefs.HasKey("UnlockedLevel"));
        }
        else
        {
            PlayerPrefs.SetInt("UnlockedLevel", 1);
            PlayerPrefs.Save();
        }
        // If both static flags are true, only this branch runs and only levelcompmenu is cleared.
        // afterdone stays true and takes effect the next time the menu scene starts.
        if(levelcompmenu){
            audio = GetComponent<AudioSource>();
            playscreen1();
            levelcompmenu = false;
		}
		else if(afterdone){
			audio = GetComponent<AudioSource>();
			playscreen1();
			nextMission ();
			afterdone = false;
		}
		else{
			Debug.LogError(PlayerPrefs.GetInt("UnlockedLevel"));
			audio = GetComponent<AudioSource>();
			Screen1.SetActive(true);
			Screen2.SetActive(false);
			Screen2N.SetActive(false);
			QuitScreen.SetActive(false);
		}
    }

    /// <summary>
    /// Polls Escape every frame. From a mission screen a press goes back to the start screen.
    /// Anywhere else it alternates between opening and closing the quit dialog, driven by the quit
    /// flag.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Flipped on every Escape press. The press that only leaves a mission screen clears
            // it again, so the next press opens the quit dialog.
            quit = !quit;
            if (quit)
            {
                // activeInHierarchy is true only when the object and all of its parents are
                // active. A mission screen whose parent is inactive therefore does not count as
                // open here, and the press goes to the quit dialog instead.
                if (Screen2.activeInHierarchy || Screen2N.activeInHierarchy)//if a mission screen is open
                {
                    // Both mission screens are hidden together, so this press behaves the same
                    // whether it started on Screen2 or Screen2N.
                    Screen2.SetActive(false);
                    Screen2N.SetActive(false);
                    Screen1.SetActive(true);
                    audio.PlayOneShot(buttonpress);
                    // The four texts are set back to these fixed strings on every Escape exit from
                    // a mission screen. backbutton leaves them as they are.
                    Animation1.text = "AREA IS HEAVILY SECURED BY SMART SNIPERS & GUARDS, INFILTRATE COMPOUND TO GET INFORMATION FROM THE SERVER COMPUTER ABOUT DR. ROBERT'S LOCATION.";
                    Animation2.text = "Eliminate Tower Enimies";
                    Animation3.text = "Clear the Enemy Base";
                    Animation4.text = "Go to the Server Room & Hack it...";
                    quit = false;
                }
                else
                {
                    // Opening the dialog hides the start screen. The settings panel and its
                    // buttons are not touched here, so they keep their current state behind the
                    // dialog.
                    QuitScreen.SetActive(true);
                    Screen1.SetActive(false);
					// quitads is invoked by name, so this string must match the method's name
					// exactly. A rename is not caught at compile time.
					Invoke("quitads", 0);
                }
            }
            // This is a separate if rather than an else, so it also runs on the press that leaves
            // a mission screen, where it changes nothing that is shown. closequit and noquit clear
            // quit, so after the dialog is closed with a button, the next Escape opens it again.
            if (!quit)
            {
				// AdsManager.Instance is a static accessor on another class. This call and the
				// ones in quitads, playscreen1, closequit and noquit expect it to be set whenever
				// they run, including on a press that opened no dialog.
				AdsManager.Instance.HideLargeNative();
                QuitScreen.SetActive(false);
                Screen1.SetActive(true);

            }
        }
    }

    /// <summary>
    /// Brings the icons in line with the stored settings. Only the exact float values 1 and 0 are
    /// handled: 1 shows the on icon and 0 the off icon. Any other value, such as 0.5, leaves both
    /// icons as the scene had them.
    /// </summary>
    void check_sfx_buttons()
    {
        if (MyAudioSettings.background == 1f)
        {
            musicoffpng.SetActive(false);
            musiconpng.SetActive(true);
        }
        else if(MyAudioSettings.background == 0f)
        {
            musicoffpng.SetActive(true);
            musiconpng.SetActive(false);
        }

        // Same mapping for sound effects, checked independently of the music result, so one pair
        // can change while the other keeps its scene state.
        if (MyAudioSettings.soundEffects == 1f)
        {
            soundoffpng.SetActive(false);
            soundonpng.SetActive(true);
        }
        else if (MyAudioSettings.soundEffects == 0f)
        {
            soundoffpng.SetActive(true);
            soundonpng.SetActive(false);
        }

    }

    /*"::::::::::::::::::::::::Main Menu Functions:::::::::::::::::::::::::::"*/

	public static bool afterdone = false;
    /// <summary>
    /// Loads the scene at build index 2 in Build Settings. The index decides which scene opens, so
    /// reordering the build list changes the target.
    /// </summary>
    public void playscreen()
	{
		Application.LoadLevel(2);
	}


    /// <summary>
    /// Shows Screen2 and highlights the saved level among missions 1 to 4. For level 3, mission 3's
    /// highlight comes on, plain buttons 1 and 2 show, plain buttons 3 and 4 are hidden, locks 2
    /// and 3 come off and lock 4 stays on. The four tests are separate ifs, but only one can match
    /// because each reads the same stored value. A level above 4 matches none of them, so
    /// highlights and locks keep their previous state while the banner and click sound still run.
    /// </summary>
    public void playscreen1()
    {
        Screen1.SetActive(false);
        QuitScreen.SetActive(false);
        Screen2N.SetActive(false);
        Screen2.SetActive(true);
        screen2ac = true;

        // Level 1: mission 1 is highlighted with no plain buttons shown and locks 2 to 4 on.
        // Objective5Selected is also cleared here.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 1)
        {
            Objective1Selected.SetActive(true);
            Obj1.SetActive(false);
            Obj2.SetActive(false);
            Obj3.SetActive(false);
            Obj4.SetActive(false);
            Objective2Locked.SetActive(true);
            Objective3Locked.SetActive(true);
            Objective4Locked.SetActive(true);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
			nextmission.SetActive(false);
            
        }
        // Level 2: mission 2 is highlighted, plain button 1 is shown so mission 1 can be picked
        // again, lock 2 is off and locks 3 and 4 are on.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 2)
        {
            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(false);
            Obj3.SetActive(false);
            Obj4.SetActive(false);
            Objective2Locked.SetActive(false);
            Objective3Locked.SetActive(true);
            Objective4Locked.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
			nextmission.SetActive(false);
			
        }

        if (PlayerPrefs.GetInt("UnlockedLevel") == 3)
        {
            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(false);
            Obj4.SetActive(false);
            Objective2Locked.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective2Locked.SetActive(false);
            Objective3Locked.SetActive(false);
			nextmission.SetActive(false);
        }


        // Level 4 is the only case that shows nextmission. All four missions are unlocked, mission
        // 4 is highlighted and plain buttons 1 to 3 are shown.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 4)
        {
            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(false);
            Objective2Locked.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective2Locked.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
			nextmission.SetActive(true);
        }
        // The banner request and click sound run on every call, whatever the level. This includes
        // the calls Start makes for levelcompmenu and afterdone.
        AdsManager.Instance.showBanner();
        PlaySoundMenu.instance.PlayButtonSound();


    }
    /// <summary>
    /// Returns to the start screen from either mission screen. Unlike the Escape route it leaves
    /// the four texts as they are, and it plays the sound through PlaySoundMenu rather than the
    /// local clip.
    /// </summary>
    public void backbutton()
    {
        Screen2.SetActive(false);
        Screen1.SetActive(true);
		Screen2N.SetActive (false);
		PlaySoundMenu.instance.PlayButtonSound();
    }

    /*"::::::::::::::::::::::Menu Functions Done:::::::::::::::::::::::::::"*/
    public void button1selected()
    {


        // All buttonNselected methods follow one rule for UnlockedLevel L from N to 10. Every
        // unlocked mission except N shows its plain button, mission N is highlighted, all other
        // highlights are cleared, and missions above L show their lock. Any other value, including
        // 1 here, falls to the else branch. That branch re-shows the locks above the unlocked level
        // and plays no click sound.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 2)
        {

            // Trace for level 2: mission 1 is highlighted and its plain button Obj1 hidden, and
            // mission 2's plain button shows. Buttons 3 and 4 are hidden with their locks shown.
            // The branches for levels 2 to 4 do not touch missions 5 to 10, so those keep whatever
            // state they already had.
            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(false);
            Obj4.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(true);
            Objective4Locked.SetActive(true);

            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 3)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }


        else if (PlayerPrefs.GetInt("UnlockedLevel") == 4)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }


        else if (PlayerPrefs.GetInt("UnlockedLevel") == 5)
        {

            // From level 5 up, each branch sets the plain button and highlight of all ten missions
            // and the locks of missions 3 to 10. Objective2Locked is set only in the else branch
            // of this method, so at these levels it keeps its state from earlier calls.
            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(false);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(true);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 6)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }


        else if (PlayerPrefs.GetInt("UnlockedLevel") == 7)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }


        else if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // This branch leaves the highlight unchanged. At level 1, pressing mission 1 keeps the
            // highlight playscreen1 already set. A value outside 1 to 10, such as 0 or 11, also
            // lands here and only re-shows locks 2 to 4.
            Objective2Locked.SetActive(true);
            Objective3Locked.SetActive(true);
            Objective4Locked.SetActive(true);
        }
    }


    /// <summary>
    /// Requests the large native ad and then the quit ad, but only on the first call after quitadsc
    /// was cleared. Later calls while the flag is true do nothing but set it true again.
    /// </summary>
    public void quitads()
    {
        if (!quitadsc)
        {
            AdsManager.Instance.ShowLargeNative();
            AdsManager.Instance.QuitAD();
        }
        quitadsc = true;
    }


    /// <summary>
    /// Passes a fixed title and store address to SocialNetworks.ShareURL. How the share is shown is
    /// up to that class.
    /// </summary>
    public void sharebutton()
    {
        SocialNetworks.ShareURL("Commando Silent Strike", "https://play.google.com/store/apps/details?id=com.commando.silent.strike");
    }
    /// <summary>
    /// Hands a fixed web address to Application.OpenURL, which leaves it to the platform to open.
    /// </summary>
    public void morebutton()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Placeholder+Developer");
    }

    /// <summary>
    /// Same rule as button1selected, for mission 2. At level 1 the else branch only re-shows locks
    /// 2 to 4, so the mission 2 highlight is not reached and no sound plays.
    /// </summary>
    public void button2selected()
    {


        // Trace for level 2: mission 2 is highlighted and Obj2 hidden, Obj1 shows so mission 1 can
        // be picked again, and Obj3 and Obj4 are hidden with locks 3 and 4 on.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 2)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(false);
            Obj4.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(true);
            Objective4Locked.SetActive(true);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 3)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(true);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 4)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 5)
        {

            // As in button1selected, the branches for levels 5 to 10 set missions 3 to 10 in full
            // and leave Objective2Locked as it is.
            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(false);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(true);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 6)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 7)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else
        {
            // Reached for level 1 or any value outside 2 to 10. Locks 2 to 4 are re-shown and
            // nothing else changes.
            Objective2Locked.SetActive(true);
            Objective3Locked.SetActive(true);
            Objective4Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Mission 3 version. There is no level 2 branch, so at level 2 pressing mission 3 falls
    /// through to the else branch and changes no highlight.
    /// </summary>
    public void button3selected()
    {
        // Level 3: mission 3 is highlighted, plain buttons 1 and 2 are shown, lock 3 is off and
        // lock 4 is on.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 3)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 4)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 5)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(false);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(true);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 6)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 7)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // The comparison keeps lock 2 in step with the saved level. At level 2, 2 < 2 is
            // false, so lock 2 is hidden while locks 3 and 4 show. At level 1 all three show. An
            // out-of-range value such as 11 also hides lock 2 and shows locks 3 and 4.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(true);
            Objective4Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Mission 4 version. Its level 4 branch sets only missions 1 to 4 and clears lock 4, leaving
    /// every object for missions 5 to 10 as it was.
    /// </summary>
    public void button4selected()
    {
        if (PlayerPrefs.GetInt("UnlockedLevel") == 4)
        {

            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Obj4.SetActive(false);
            Objective4Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }


        else if (PlayerPrefs.GetInt("UnlockedLevel") == 5)
        {

            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(false);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj4.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(true);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 6)
        {

            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj4.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 7)
        {

            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj4.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj4.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj4.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective4Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj4.SetActive(false);
            Objective4Locked.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Trace at level 3: lock 2 is off because 3 < 2 is false, lock 3 is off because 3 < 3
            // is false, and lock 4 is on. At level 1 both comparisons are true and all three locks
            // show.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 3);
            Objective4Locked.SetActive(true);
        }
    }



    /// <summary>
    /// Same rule for mission 5. From here on, the else branch re-shows the lock of every mission
    /// from the one above the unlocked level to 10.
    /// </summary>
    public void button5selected()
    {
        // Level 5: missions 1 to 4 show plain buttons, mission 5 is highlighted, and missions 6 to
        // 10 are hidden with their locks on. None of this method's level branches set locks 2 to
        // 4.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 5)
        {

            Objective5Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj6.SetActive(false);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj5.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(true);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 6)
        {

            Objective5Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj5.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 7)
        {

            Objective5Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj5.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective5Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj5.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective5Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj5.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective5Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj5.SetActive(false);
            Objective5Locked.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Trace at level 4: locks 2, 3 and 4 come off because 4 is not below 2, 3 or 4, and
            // locks 5 to 10 show. At 0 every lock shows.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 3);
            Objective4Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 4);
            Objective5Locked.SetActive(true);
            Objective6Locked.SetActive(true);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
        }


    }

    /// <summary>
    /// Mission 6 version. Levels 6 to 10 have branches, and anything lower ends in the else branch,
    /// the only place locks 2 to 5 are set.
    /// </summary>
    public void button6selected()
    {


        // Level 6: missions 1 to 5 show as plain buttons, mission 6 is highlighted, and missions 7
        // to 10 are hidden behind their locks.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 6)
        {

            Objective6Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj7.SetActive(false);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj6.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 7)
        {

            Objective6Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj6.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective6Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj6.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective6Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj6.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective6Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj6.SetActive(false);
            Objective6Locked.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Trace at level 5: locks 2 to 5 are hidden because 5 is not below any of 2 to 5, and
            // locks 6 to 10 show.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 3);
            Objective4Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 4);
            Objective5Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 5);
            Objective6Locked.SetActive(true);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Mission 7 version. Levels 7 to 10 have branches, and those branches set only locks 7 to 10.
    /// </summary>
    public void button7selected()
    {


        // Level 7: missions 1 to 6 show plain buttons, mission 7 is highlighted and unlocked, and
        // missions 8 to 10 are hidden and locked.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 7)
        {

            Objective7Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj8.SetActive(false);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj7.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective7Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj7.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective7Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj7.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective7Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj7.SetActive(false);
            Objective7Locked.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Trace at level 6: locks 2 to 6 are hidden and locks 7 to 10 show. At level 3, locks
            // 2 and 3 are hidden and locks 4 to 10 show.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 3);
            Objective4Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 4);
            Objective5Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 5);
            Objective6Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 6);
            Objective7Locked.SetActive(true);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Mission 8 version, with branches for levels 8 to 10. Each branch clears lock 8 and sets
    /// locks 9 and 10 by level.
    /// </summary>
    public void button8selected()
    {


        // Level 8: plain buttons 1 to 7 show, mission 8 is highlighted, and missions 9 and 10 are
        // hidden with their locks on.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 8)
        {

            Objective8Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj9.SetActive(false);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj8.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective8Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj8.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective8Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj9.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj8.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Trace at level 7: every comparison for 2 to 7 is false, so those locks hide, and
            // locks 8 to 10 show.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 3);
            Objective4Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 4);
            Objective5Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 5);
            Objective6Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 6);
            Objective7Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 7);
            Objective8Locked.SetActive(true);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Mission 9 version, with branches only for levels 9 and 10.
    /// </summary>
    public void button9selected()
    {


        // Level 9: plain buttons 1 to 8 show, mission 9 is highlighted, and only mission 10 stays
        // hidden and locked.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 9)
        {

            Objective9Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj10.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj9.SetActive(false);
            // This branch also clears lock 8, which is hidden at level 9 under the same rule.
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            Objective9Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj10.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Objective10Selected.SetActive(false);
            Obj9.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Trace at level 8: locks 2 to 8 are hidden, and locks 9 and 10 show.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 3);
            Objective4Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 4);
            Objective5Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 5);
            Objective6Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 6);
            Objective7Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 7);
            Objective8Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 8);
            Objective9Locked.SetActive(true);
            Objective10Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Mission 10 version, with a single branch for level 10. Any other value re-shows the locks
    /// from the one above the saved level through 10 and plays no sound.
    /// </summary>
    public void button10selected()
    {
        if (PlayerPrefs.GetInt("UnlockedLevel") == 10)
        {

            // Level 10: every plain button except mission 10's shows, all other highlights clear,
            // and locks 8 to 10 are cleared. Locks 2 to 7 are not set in this branch.
            Objective10Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Obj4.SetActive(true);
            Obj5.SetActive(true);
            Obj6.SetActive(true);
            Obj7.SetActive(true);
            Obj8.SetActive(true);
            Obj9.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Objective5Selected.SetActive(false);
            Objective6Selected.SetActive(false);
            Objective7Selected.SetActive(false);
            Objective9Selected.SetActive(false);
            Objective8Selected.SetActive(false);
            Obj10.SetActive(false);
            Objective8Locked.SetActive(false);
            Objective9Locked.SetActive(false);
            Objective10Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Trace at level 9: every comparison for 2 to 9 is false, so only lock 10 shows. At
            // level 1, locks 2 to 10 all show.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 3);
            Objective4Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 4);
            Objective5Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 5);
            Objective6Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 6);
            Objective7Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 7);
            Objective8Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 8);
            Objective9Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 9);
            Objective10Locked.SetActive(true);


        }
    }


    /// <summary>
    /// A second mission 1 handler that covers only missions 1 to 3. Unlike button1selected, its
    /// else branch changes the highlight and plays the click sound.
    /// </summary>
    public void select1()
    {


        // Level 2: mission 1 is highlighted, Obj2 shows, Obj3 and Obj4 are hidden and lock 3 is
        // shown. Lock 4 is not set here.
        if (PlayerPrefs.GetInt("UnlockedLevel") == 2)
        {

            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(false);
            Obj4.SetActive(false);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Objective4Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(true);
            Objective4Selected.SetActive(false);

            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 3)
        {

            // Level 3: mission 1 is highlighted, plain buttons 2 and 3 show and lock 3 comes off.
            // Objects for mission 4 are not touched.
            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Obj1.SetActive(false);
            Objective3Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {

            // Reached for level 1 and for any value other than 2 or 3, including 4 and above.
            // Locks 2 and 3 are shown, mission 1 is highlighted, Obj2 and Obj3 are shown, Obj1 is
            // hidden and the click sound plays.
            Objective2Locked.SetActive(true);
            Objective3Locked.SetActive(true);
            Objective1Selected.SetActive(true);
            Obj2.SetActive(true);
            Obj3.SetActive(true);
            Objective2Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Obj1.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }





    }

    /// <summary>
    /// Called with the toggle's new state, and the icons follow status at once. The preset value, 0
    /// when status is true and 1 when false, is what ToggleSaveBackgroundSoundSettings sees, and
    /// its return value replaces it. PlaySoundMenu is then asked to run its music check and play
    /// the click.
    /// </summary>
    public void music_Toggle(bool status)
    {
        musiconpng.SetActive(status);
        musicoffpng.SetActive(!status);
        if (status)
        {
            MyAudioSettings.background = 0;
            MyAudioSettings.background = MyAudioSettings.ToggleSaveBackgroundSoundSettings();
        }
        else
        {
            MyAudioSettings.background = 1;
            MyAudioSettings.background = MyAudioSettings.ToggleSaveBackgroundSoundSettings();
        }
        PlaySoundMenu.instance.BgMusicCheck();
        PlaySoundMenu.instance.PlayButtonSound();
    }
    /// <summary>
    /// Same flow for sound effects: icons follow status, the preset of 0 or 1 is replaced by what
    /// ToggleSaveSoundEffectsSettings returns, and PlaySoundMenu.BgSoundCheck runs before the
    /// click.
    /// </summary>
    public void sound_Toggle(bool status)
    {
        soundonpng.SetActive(status);
        soundoffpng.SetActive(!status);
        if (status)
        {
            MyAudioSettings.soundEffects = 0;
            MyAudioSettings.soundEffects = MyAudioSettings.ToggleSaveSoundEffectsSettings();
        }
        else
        {
            MyAudioSettings.soundEffects = 1;
            MyAudioSettings.soundEffects = MyAudioSettings.ToggleSaveSoundEffectsSettings();
        }
        PlaySoundMenu.instance.BgSoundCheck();
        PlaySoundMenu.instance.PlayButtonSound();

    }

    /// <summary>
    /// Mission 2 handler for missions 1 to 3 only. Level 2 highlights mission 2, shows Obj1, hides
    /// Obj3 and shows lock 3.
    /// </summary>
    public void select2()
    {
        if (PlayerPrefs.GetInt("UnlockedLevel") == 2)
        {

            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(false);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(true);
            PlaySoundMenu.instance.PlayButtonSound();
        }

        else if (PlayerPrefs.GetInt("UnlockedLevel") == 3)
        {

            // Level 3: as for level 2, but Obj3 is shown and lock 3 is hidden because mission 3 is
            // unlocked.
            Objective2Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj3.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective3Selected.SetActive(false);
            Obj2.SetActive(false);
            Objective3Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // Any other value, including 1 and anything above 3, shows locks 2 and 3 without
            // changing the highlight or playing a sound.
            Objective2Locked.SetActive(true);
            Objective3Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Mission 3 handler for missions 1 to 3, with a branch only for level 3. That branch
    /// highlights mission 3, shows plain buttons 1 and 2 and clears locks 2 and 3.
    /// </summary>
    public void select3()
    {
        if (PlayerPrefs.GetInt("UnlockedLevel") == 3)
        {

            Objective3Selected.SetActive(true);
            Obj1.SetActive(true);
            Obj2.SetActive(true);
            Objective1Selected.SetActive(false);
            Objective2Selected.SetActive(false);
            Obj3.SetActive(false);
            Objective3Locked.SetActive(false);
            Objective2Locked.SetActive(false);
            PlaySoundMenu.instance.PlayButtonSound();
        }
        else
        {
            // At level 2, lock 2 hides because 2 < 2 is false, and at level 1 it shows. Lock 3
            // shows either way. At 4 or more, lock 2 hides and lock 3 shows.
            Objective2Locked.SetActive(PlayerPrefs.GetInt("UnlockedLevel") < 2);
            Objective3Locked.SetActive(true);
        }
    }

    /// <summary>
    /// Loads the scene for whichever Selected marker is active, by build index from Build Settings:
    /// mission 1 loads 3, mission 2 loads 5, and missions 3 to 9 load their number plus 3. Mission
    /// 10 loads 12 as well. Reordering scenes in Build Settings changes what each button starts. Every test
    /// runs, so this relies on the selection methods keeping exactly one marker active. With none
    /// active, only the click sound plays.
    /// </summary>
    public void MissionStart()
    {
        if (Objective1Selected.activeInHierarchy)
        {
            // The call does not return from the method, so the remaining tests below still run
            // after a scene load has been requested.
            Application.LoadLevel(3);
        }
        if (Objective2Selected.activeInHierarchy)
        {
            Application.LoadLevel(5);
        }
        if (Objective3Selected.activeInHierarchy)
        {
            Application.LoadLevel(6);
        }
        if (Objective4Selected.activeInHierarchy)
        {
            Application.LoadLevel(7);
        }
        if (Objective5Selected.activeInHierarchy)
        {
            Application.LoadLevel(8);
        }
        if (Objective6Selected.activeInHierarchy)
        {
            Application.LoadLevel(9);
        }
        if (Objective7Selected.activeInHierarchy)
        {
            Application.LoadLevel(10);
        }
        if (Objective8Selected.activeInHierarchy)
        {
            Application.LoadLevel(11);
        }
        if (Objective9Selected.activeInHierarchy)
        {
            Application.LoadLevel(12);
        }
        if (Objective10Selected.activeInHierarchy)
        {
            Application.LoadLevel(12);
        }
        // Plays after any load request, and also when no marker is active and nothing loads.
        PlaySoundMenu.instance.PlayButtonSound();
    }

    /// <summary>
    /// Opens settings by hiding the settings button, the main buttons and the title, and showing
    /// the panel and its hover object. closesetting reverses exactly these seven objects, so the
    /// two lists must match for the screen to return to its earlier state.
    /// </summary>
    public void settingpressed()
    {
        settinghover.SetActive(true);
        settingpnl.SetActive(true);
        settingbtn.SetActive(false);

        playbtn.SetActive(false);

        morebtn.SetActive(false);
        sharebtn.SetActive(false);
        title.SetActive(false);
    }

    /// <summary>
    /// Mirror of settingpressed for the same seven objects. Nothing else on the start screen
    /// changes.
    /// </summary>
    public void closesetting()
    {
        settingbtn.SetActive(true);
        settinghover.SetActive(false);
        settingpnl.SetActive(false);

        playbtn.SetActive(true);

        morebtn.SetActive(true);
        sharebtn.SetActive(true);
        title.SetActive(true);
    }

    /// <summary>
    /// Hides the dialog and re-arms the quit ad, brings back the start screen and hides the large
    /// native ad, as noquit does.
    /// </summary>
    public void closequit()
    {
        quitadsc = false;
        quit = false;
        QuitScreen.SetActive(false);
        Screen1.SetActive(true);
        AdsManager.Instance.HideLargeNative();
    }
    /// <summary>
    /// Application.Quit ends the running player. In the Unity editor it has no effect.
    /// </summary>
    public void yesquit()
    {
        Application.Quit();
    }

    /// <summary>
    /// Closes the dialog, re-arms the quit ad and the quit flag, brings back the start screen and
    /// hides the large native ad.
    /// </summary>
    public void noquit()
    {
        quitadsc = false;
        quit = false;
        QuitScreen.SetActive(false);
        Screen1.SetActive(true);
        AdsManager.Instance.HideLargeNative();
    }

	/// <summary>
	/// Swaps Screen2 for Screen2N without touching highlights or locks, so those set by playscreen1
	/// or the selection methods stay as they were.
	/// </summary>
	public void nextMission(){
		Screen2.SetActive (false);
		Screen2N.SetActive (true);
	}
	/// <summary>
	/// Reverse of nextMission. The Escape handler and backbutton close both mission screens, so
	/// either one can also be left straight to the start screen.
	/// </summary>
	public void backmission(){
		Screen2N.SetActive (false);
		Screen2.SetActive (true);
	}
}
