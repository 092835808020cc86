/*
 * Tracks a level score held in a static counter, adds a time bonus when a level is saved, keeps a
 * best score per level in PlayerPrefs and shows the results. Start resets the shared counter to
 * 10000, triga lowers it on sand hits, and Update copies it into record every frame. save reads
 * the remaining clock from the object named Time and adds the bonus. It then compares the score
 * with the stored best for each level flag that is set, fills the three labels, moves ti and ti2
 * far up and activates instant. cancl does only the move step.
 */
using UnityEngine;

[System.Serializable]
public class timemanag : MonoBehaviour
{
    /// <summary>
    /// These are level flags. save handles each set flag with its own key, lov1 for lv1 through
    /// lov18 for lv18. If several are set, each key is updated, and highscore ends up from the
    /// highest-numbered one.
    /// </summary>
    public bool lv1;
    public bool lv2;
    public bool lv3;
    public bool lv4;
    public bool lv5;
    public bool lv6;
    public bool lv7;
    public bool lv8;
    public bool lv9;
    public bool lv10;
    public bool lv11;
    public bool lv12;
    public bool lv13;
    public bool lv14;
    public bool lv15;
    public bool lv16;
    public bool lv17;
    public bool lv18;
    public GameObject ti;
    public GameObject ti2;
    public GameObject instant;
    /// <summary>
    /// Holds the time bonus computed by save; it stays zero until save runs.
    /// </summary>
    public float time = 0.0f;
    /// <summary>
    /// Every Update overwrites this with ochki, so the bonus added in save lasts only until the
    /// next frame, after the labels have already been written.
    /// </summary>
    public float record = 0.0f;
    public float highscore = 0.0f;
    /// <summary>
    /// Because this field is static, triga can subtract damage from it without a reference to this
    /// component, and the value outlives a scene load until Start resets it.
    /// </summary>
    [System.NonSerialized]
    public static float ochki = 0.0f;
    public GUIText timebonus;
    public GUIText scoregui;
    public GUIText highgui;

    public virtual void Update()
    {
        record = ochki;
    }

    public virtual void Start()
    {
        // Resets the shared score each time a timemanag starts, so anything subtracted before this
        // Start runs is lost.
        ochki = 10000.0f;
    }

    public virtual void cancl()
    {
        // transform.position returns a copy, so the vector is edited and then assigned back. Only
        // y changes; x and z stay where they were.
        Vector3 v = ti.transform.position;
        v.y = 555555;
        ti.transform.position = v;
        Vector3 v2 = ti2.transform.position;
        v2.y = 555555;
        ti2.transform.position = v2;
    }

    public virtual void save()
    {
        // Turns the remaining clock into a bonus: with tim at 100 the bonus is (240 - 100) * 10 =
        // 1400, and tim above 240 gives a negative bonus. This needs an object named Time with a
        // stoptime component in the scene.
        time = 240.0f - GameObject.Find("Time").GetComponent<stoptime>().tim;
        time *= 10.0f;
        // For example, 9500 left after damage plus a 1400 bonus gives a final score of 10900.
        record = ochki + time;
        if (lv1)
        {
            // Overwrites the stored best only when it exists and the new score is strictly higher;
            // an equal score leaves it untouched.
            if (PlayerPrefs.HasKey("lov1") && !(record <= PlayerPrefs.GetFloat("lov1")))
            {
                PlayerPrefs.SetFloat("lov1", record);
            }
            // On the first save for this level there is no key yet, so the score becomes the best.
            // The check above was skipped because the key was absent, so the two writes never both
            // happen.
            if (!PlayerPrefs.HasKey("lov1"))
            {
                PlayerPrefs.SetFloat("lov1", record);
            }
            // Read back after the writes, so highscore is the larger of the old best and record;
            // for example, a stored 12000 and a record of 10900 show 12000.
            highscore = PlayerPrefs.GetFloat("lov1");
        }
        if (lv2)
        {
            if (PlayerPrefs.HasKey("lov2") && !(record <= PlayerPrefs.GetFloat("lov2")))
            {
                PlayerPrefs.SetFloat("lov2", record);
            }
            if (!PlayerPrefs.HasKey("lov2"))
            {
                PlayerPrefs.SetFloat("lov2", record);
            }
            highscore = PlayerPrefs.GetFloat("lov2");
        }
        if (lv3)
        {
            if (PlayerPrefs.HasKey("lov3") && !(record <= PlayerPrefs.GetFloat("lov3")))
            {
                PlayerPrefs.SetFloat("lov3", record);
            }
            if (!PlayerPrefs.HasKey("lov3"))
            {
                PlayerPrefs.SetFloat("lov3", record);
            }
            highscore = PlayerPrefs.GetFloat("lov3");
        }
        if (lv4)
        {
            if (PlayerPrefs.HasKey("lov4") && !(record <= PlayerPrefs.GetFloat("lov4")))
            {
                PlayerPrefs.SetFloat("lov4", record);
            }
            if (!PlayerPrefs.HasKey("lov4"))
            {
                PlayerPrefs.SetFloat("lov4", record);
            }
            highscore = PlayerPrefs.GetFloat("lov4");
        }
        if (lv5)
        {
            if (PlayerPrefs.HasKey("lov5") && !(record <= PlayerPrefs.GetFloat("lov5")))
            {
                PlayerPrefs.SetFloat("lov5", record);
            }
            if (!PlayerPrefs.HasKey("lov5"))
            {
                PlayerPrefs.SetFloat("lov5", record);
            }
            highscore = PlayerPrefs.GetFloat("lov5");
        }
        if (lv6)
        {
            if (PlayerPrefs.HasKey("lov6") && !(record <= PlayerPrefs.GetFloat("lov6")))
            {
                PlayerPrefs.SetFloat("lov6", record);
            }
            if (!PlayerPrefs.HasKey("lov6"))
            {
                PlayerPrefs.SetFloat("lov6", record);
            }
            highscore = PlayerPrefs.GetFloat("lov6");
        }
        if (lv7)
        {
            if (PlayerPrefs.HasKey("lov7") && !(record <= PlayerPrefs.GetFloat("lov7")))
            {
                PlayerPrefs.SetFloat("lov7", record);
            }
            if (!PlayerPrefs.HasKey("lov7"))
            {
                PlayerPrefs.SetFloat("lov7", record);
            }
            highscore = PlayerPrefs.GetFloat("lov7");
        }
        if (lv8)
        {
            if (PlayerPrefs.HasKey("lov8") && !(record <= PlayerPrefs.GetFloat("lov8")))
            {
                PlayerPrefs.SetFloat("lov8", record);
            }
            if (!PlayerPrefs.HasKey("lov8"))
            {
                PlayerPrefs.SetFloat("lov8", record);
            }
            highscore = PlayerPrefs.GetFloat("lov8");
        }
        if (lv9)
        {
            if (PlayerPrefs.HasKey("lov9") && !(record <= PlayerPrefs.GetFloat("lov9")))
            {
                PlayerPrefs.SetFloat("lov9", record);
            }
            if (!PlayerPrefs.HasKey("lov9"))
            {
                PlayerPrefs.SetFloat("lov9", record);
            }
            highscore = PlayerPrefs.GetFloat("lov9");
        }
        if (lv10)
        {
            if (PlayerPrefs.HasKey("lov10") && !(record <= PlayerPrefs.GetFloat("lov10")))
            {
                PlayerPrefs.SetFloat("lov10", record);
            }
            if (!PlayerPrefs.HasKey("lov10"))
            {
                PlayerPrefs.SetFloat("lov10", record);
            }
            highscore = PlayerPrefs.GetFloat("lov10");
        }
        if (lv11)
        {
            if (PlayerPrefs.HasKey("lov11") && !(record <= PlayerPrefs.GetFloat("lov11")))
            {
                PlayerPrefs.SetFloat("lov11", record);
            }
            if (!PlayerPrefs.HasKey("lov11"))
            {
                PlayerPrefs.SetFloat("lov11", record);
            }
            highscore = PlayerPrefs.GetFloat("lov11");
        }
        if (lv12)
        {
            if (PlayerPrefs.HasKey("lov12") && !(record <= PlayerPrefs.GetFloat("lov12")))
            {
                PlayerPrefs.SetFloat("lov12", record);
            }
            if (!PlayerPrefs.HasKey("lov12"))
            {
                PlayerPrefs.SetFloat("lov12", record);
            }
            highscore = PlayerPrefs.GetFloat("lov12");
        }
        if (lv13)
        {
            if (PlayerPrefs.HasKey("lov13") && !(record <= PlayerPrefs.GetFloat("lov13")))
            {
                PlayerPrefs.SetFloat("lov13", record);
            }
            if (!PlayerPrefs.HasKey("lov13"))
            {
                PlayerPrefs.SetFloat("lov13", record);
            }
            highscore = PlayerPrefs.GetFloat("lov13");
        }
        if (lv14)
        {
            if (PlayerPrefs.HasKey("lov14") && !(record <= PlayerPrefs.GetFloat("lov14")))
            {
                PlayerPrefs.SetFloat("lov14", record);
            }
            if (!PlayerPrefs.HasKey("lov14"))
            {
                PlayerPrefs.SetFloat("lov14", record);
            }
            highscore = PlayerPrefs.GetFloat("lov14");
        }
        if (lv15)
        {
            if (PlayerPrefs.HasKey("lov15") && !(record <= PlayerPrefs.GetFloat("lov15")))
            {
                PlayerPrefs.SetFloat("lov15", record);
            }
            if (!PlayerPrefs.HasKey("lov15"))
            {
                PlayerPrefs.SetFloat("lov15", record);
            }
            highscore = PlayerPrefs.GetFloat("lov15");
        }
        if (lv16)
        {
            if (PlayerPrefs.HasKey("lov16") && !(record <= PlayerPrefs.GetFloat("lov16")))
            {
                PlayerPrefs.SetFloat("lov16", record);
            }
            if (!PlayerPrefs.HasKey("lov16"))
            {
                PlayerPrefs.SetFloat("lov16", record);
            }
            highscore = PlayerPrefs.GetFloat("lov16");
        }
        if (lv17)
        {
            if (PlayerPrefs.HasKey("lov17") && !(record <= PlayerPrefs.GetFloat("lov17")))
            {
                PlayerPrefs.SetFloat("lov17", record);
            }
            if (!PlayerPrefs.HasKey("lov17"))
            {
                PlayerPrefs.SetFloat("lov17", record);
            }
            highscore = PlayerPrefs.GetFloat("lov17");
        }
        if (lv18)
        {
            if (PlayerPrefs.HasKey("lov18") && !(record <= PlayerPrefs.GetFloat("lov18")))
            {
                PlayerPrefs.SetFloat("lov18", record);
            }
            if (!PlayerPrefs.HasKey("lov18"))
            {
                PlayerPrefs.SetFloat("lov18", record);
            }
            highscore = PlayerPrefs.GetFloat("lov18");
        }
        // The "0" format rounds to a whole number, so 10900.6 is shown as 10901.
        scoregui.text = "Score: " + record.ToString("0");
        // If no level flag is set, highscore keeps whatever it held before, which is initially 0.
        highgui.text = "High Score: " + highscore.ToString("0");
        timebonus.text = "Time Bonus: " + time.ToString("0");
        // This is the same move as cancl, done after the labels are filled.
        Vector3 v = ti.transform.position;
        v.y = 555555;
        ti.transform.position = v;
        Vector3 v2 = ti2.transform.position;
        v2.y = 555555;
        ti2.transform.position = v2;
        // Activates instant last, after the scores are written.
        instant.active = true;
    }
}
