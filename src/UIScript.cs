using UnityEngine;
using UnityEngine.SceneManagement;
// import UI library (Text)
using UnityEngine.UI;

// This class contains methods to be called when user interface elements are clicked (eg. menu screen, game over screen)
public class UIScript : MonoBehaviour
{

    /// <summary>
    /// Set only in Start, so this is null until this object's first frame. With several instances,
    /// the last one to start wins.
    /// </summary>
    public static UIScript Instance { get; private set; }



    // Start is called before the first frame update
    void Start()
    {
        Instance = this;
    }

    // Rabel-Hi / First_Contact
    public void UnlockAchievementRabel()
    {
        // Being public and parameterless, these methods can be chosen as Button On Click targets.
        // Each one passes a single fixed achievement id.
        PlayGamesScript.UnlockAchievementRabel("YOUR_ACHIEVEMENT_ID_1");
    }
    // Purple Drive / Variety_is_the_spice_of_life
    public void UnlockAchievementPD()
    {
        PlayGamesScript.UnlockAchievementPD("YOUR_ACHIEVEMENT_ID_2");
    }
    // Travis the fox / Variety is the spice of life
    public void UnlockAchievementTravis()
    {
        PlayGamesScript.UnlockAchievementTravis("YOUR_ACHIEVEMENT_ID_3");
    }
    // Chief O'Mally / Diversity_Rocks
    public void UnlockAchievementChief()
    {
        PlayGamesScript.UnlockAchievementChief("YOUR_ACHIEVEMENT_ID_4");
    }
    // The King / Look_what_I_did
    public void UnlockAchievementIceberg()
    {
        PlayGamesScript.UnlockAchievementIceberg("YOUR_ACHIEVEMENT_ID_5");
    }
    // Spike / The_chosen_one
    public void UnlockAchievementMonster()
    {
        PlayGamesScript.UnlockAchievementMonster("YOUR_ACHIEVEMENT_ID_6");
    }
    // P. KIN / Anything_for_you
    public void UnlockAchievementPumpkin()
    {
        PlayGamesScript.UnlockAchievementPumpkin("YOUR_ACHIEVEMENT_ID_7");
    }
    // The Copper / Whats_next
    public void UnlockAchievementChopper()
    {
        PlayGamesScript.UnlockAchievementChopper("YOUR_ACHIEVEMENT_ID_8");
    }
    // Arty/ Can_you_hear_me
    public void UnlockAchievementBull()
    {
        PlayGamesScript.UnlockAchievementBull("YOUR_ACHIEVEMENT_ID_9");
    }
    // Tigercorn / What_is_it_this_time
    public void UnlockAchievementtiger()
    {
        // Button events saved in the editor find their target by method name. Renaming this
        // method, including its lower-case t, unhooks any button bound to it.
        PlayGamesScript.UnlockAchievementTiger("YOUR_ACHIEVEMENT_ID_10");
    }

    // show the google play services achievements UI
    public void ShowAchievements()
    {
        PlayGamesScript.ShowAchievementsUI();
    }

    // show the google play services Leaderboards UI
    public void ShowLeaderboards()
    {
        PlayGamesScript.ShowLeaderboardsUI();
    }

}
