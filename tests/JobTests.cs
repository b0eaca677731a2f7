/*
 * Drives the game through Program.Scenes and Program.Command as typed input would, then checks the
 * active scene, which objects are active, PlayerPrefs values and the captured console output. That
 * state is static in Engine, PlayerPrefs, Time and Console, so the constructor resets it before
 * each test and the assembly attribute keeps tests from running at once. Open leaves each test at
 * a built and started scene.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job of ../shared/DESIGN.md, through the start's scenes and commands.
public class JobTests
{
    readonly StringWriter output = new StringWriter();

    public JobTests()
    {
        Program.Scenes();
        // PlayerPrefs and Time.timeScale outlast a test in memory, and one test lowers timeScale.
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        // Console.SetOut swaps the global writer, so output holds only what this test prints.
        Console.SetOut(output);
    }

    /// <summary>
    /// LoadScene only marks the scene; the 0.25 wait builds it at the end of a frame, dropping the
    /// previous test's objects, then runs one more frame for Start.
    /// </summary>
    static void Open(string scene, params string[] commands)
    {
        SceneManager.LoadScene(scene);
        Program.Command("wait 0.25");
        foreach (string command in commands)
        {
            Program.Command(command);
        }
    }

    static string Scene => SceneManager.GetActiveScene().name;

    /// <summary>
    /// Find needs the whole parent chain active, so a button on a hidden holder counts as not
    /// shown.
    /// </summary>
    static bool Shown(string name) => GameObject.Find(name) != null;

    /// <summary>
    /// Only for shown buttons: a hidden name makes Find return null and this throws.
    /// </summary>
    static bool Locked(string name) => !GameObject.Find(name).GetComponent<Button>().interactable;

    [Fact]
    public void SplashShowsTheBannerAndOpensTheMainMenuAfterThreeSeconds()
    {
        // Open's wait ends with the frame that starts splash; 2.75 more is 11 frames, and the wait
        // 0.25 below is the 12th, 3 seconds after that start.
        Open("splash", "wait 2.75");
        // BannerClient prints the unit id, AdSize's "320x50", the position and then the loaded and
        // shown flags.
        Assert.Contains("320x50 Bottom, loaded, shown", output.ToString());
        Assert.Equal("splash", Scene);
        Program.Command("wait 0.25");
        Assert.Equal("mainmenu", Scene);
    }

    [Fact]
    public void MainMenuOptionsSoundExitAndMissions()
    {
        Open("mainmenu", "click options");
        Assert.True(Shown("option"));
        Program.Command("click soundOff");
        Assert.Equal(0, AudioListener.volume);
        Program.Command("click soundOn");
        Assert.Equal(1, AudioListener.volume);
        Program.Command("click back");
        Assert.False(Shown("option"));
        Program.Command("click exit");
        Assert.Contains("quit", output.ToString());
        Program.Command("click missions");
        Assert.Equal("levelselection", Scene);
    }

    [Fact]
    public void LevelSelectionPagesUnlocksAndSelects()
    {
        PlayerPrefs.SetInt("level3", 3);
        // -1 lies outside 0 to 8, so the InRange check proves level_start wrote a new levelnumber.
        PlayerPrefs.SetInt("levelnumber", -1);
        Open("levelselection", "click level_start");
        Assert.InRange(PlayerPrefs.GetInt("levelnumber"), 0, 8);
        Assert.True(Locked("select2"));
        Program.Command("click next1");
        Assert.False(Shown("holder1"));
        Assert.False(Locked("select3"));
        Program.Command("click next2");
        Program.Command("click next3");
        Program.Command("click next4");
        Program.Command("click previuos4");
        // Holders are top-level, so activeSelf alone tells which page is shown; next2 to next4
        // reach holder5 and previuos4 steps back to holder4.
        Assert.Equal(new[] { "holder4" }, Engine.objects.Where(o => o.name.StartsWith("holder") && o.activeSelf).Select(o => o.name));
        Program.Command("click previuos3");
        Program.Command("click previuos2");
        // previuos3 and previuos2 sit on holder4 and holder3, stepping back to holder2 so that
        // select3 can be found.
        Program.Command("click select3");
        Assert.Equal("GamePlay", Scene);
        Assert.Equal(3, PlayerPrefs.GetInt("click3"));
        Open("levelselection", "click back");
        Assert.Equal("mainmenu", Scene);
    }

    [Fact]
    public void LevelButtonStaysLockedUntilItsKeyHoldsItsNumber()
    {
        PlayerPrefs.SetInt("level2", 3);
        // Command ignores a non-interactable button, so the scene stays levelselection even though
        // key level2 is set.
        Open("levelselection", "click select2");
        Assert.Equal("levelselection", Scene);
        Program.Command("click select1");
        Assert.Equal("GamePlay", Scene);
        Assert.Equal(1, PlayerPrefs.GetInt("click1"));
    }

    [Fact]
    public void GameplayShowsOnlyTheLevelAtLevelnumber()
    {
        PlayerPrefs.SetInt("levelnumber", 4);
        Open("GamePlay");
        Assert.Equal(new[] { "level4" }, Engine.objects.Where(o => o.name.StartsWith("level") && o.activeSelf).Select(o => o.name));
    }

    [Fact]
    public void PassengerWalksAndIsGoneAfterSixSeconds()
    {
        Open("GamePlay", "hit pickup", "wait 0.75");
        Assert.Equal(1.5f, GameObject.Find("customer1").transform.position.z);
        Program.Command("wait 5");
        Assert.True(Shown("customer1"));
        // The hit's frame, 3 and 20 more make 24 frames; as Engine.Frame checks Invoke times
        // before advancing its clock, the 25th is the first to see 6 seconds past the hit.
        Program.Command("wait 0.25");
        Assert.False(Shown("customer1"));
    }

    [Fact]
    public void PickUpParksTheCarThenSwapsCameraAndCar()
    {
        // cam1 is not a car, so this hit is expected to change nothing.
        Open("GamePlay", "hit pickup cam1");
        Assert.True(Shown("pickup"));
        Assert.False(Shown("customer1"));
        Program.Command("hit pickup");
        Assert.True(Shown("customer1") && Shown("drop") && Shown("parkedcar"));
        Assert.False(Shown("pickup") || Shown("car1"));
        Program.Command("wait 5.75");
        Assert.True(Shown("cam1"));
        Program.Command("wait 0.25");
        Assert.False(Shown("parkedcar") || Shown("cam1"));
        Assert.True(Shown("cam2") && Shown("car2"));
    }

    [Fact]
    public void DropOffOpensLevelCompleteSixSecondsLater()
    {
        // After wait 6 car2 is shown and car1 hidden, so the plain hit drop below finds car2 by
        // its Player tag.
        Open("GamePlay", "hit pickup", "wait 6", "hit drop cam2");
        Assert.True(Shown("drop"));
        Assert.False(Shown("customer2"));
        Program.Command("hit drop");
        Assert.True(Shown("customer2"));
        Assert.False(Shown("drop") || Shown("car2"));
        Program.Command("wait 5.75");
        Assert.Equal("GamePlay", Scene);
        Program.Command("wait 0.25");
        Assert.Equal("Complete", Scene);
    }

    [Fact]
    public void TimerShowsRoundedSecondsAndOpensRoundOver()
    {
        Open("GamePlay", "wait 0.25");
        Assert.Equal("60", GameObject.Find("timer").GetComponent<Text>().text);
        Program.Command("wait 59.5");
        Assert.Equal("0", GameObject.Find("timer").GetComponent<Text>().text);
        Assert.Equal("GamePlay", Scene);
        Program.Command("wait 0.25");
        Assert.Equal("over", Scene);
    }

    [Fact]
    public void LevelCompleteUnlocksAndNavigates()
    {
        PlayerPrefs.SetInt("click1", 1);
        PlayerPrefs.SetInt("click4", 5);
        Open("Complete");
        Assert.Equal(2, PlayerPrefs.GetInt("level2"));
        Assert.Equal(0, PlayerPrefs.GetInt("level5"));
        Program.Command("click exit");
        Assert.Contains("quit", output.ToString());
        Program.Command("click mission");
        Assert.Equal("levelselection", Scene);
        Open("Complete", "click home");
        Assert.Equal("mainmenu", Scene);
        PlayerPrefs.SetInt("levelnumber", -1);
        Open("Complete", "click next");
        Assert.Equal("GamePlay", Scene);
        Assert.InRange(PlayerPrefs.GetInt("levelnumber"), 0, 8);
    }

    [Fact]
    public void RoundOverShowsAnAdUnlocksAndNavigates()
    {
        PlayerPrefs.SetInt("click9", 9);
        Open("over", "click RateUs", "click MoreGames");
        Assert.Contains("Unity ad shown", output.ToString());
        Assert.Equal(10, PlayerPrefs.GetInt("level10"));
        Assert.Contains("open url: https://play.google.com/store/apps/details?id=com.example.drivinggame", output.ToString());
        Assert.Contains("open url: " + Environment.NewLine, output.ToString());
        PlayerPrefs.SetInt("levelnumber", 7);
        // A value below 1 lets the check prove Replay restores timeScale, and levelnumber 7 set
        // first makes the rebuilt level show level7.
        Time.timeScale = 0.5f;
        Program.Command("click Replay");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Shown("level7"));
        Open("over", "click home");
        Assert.Equal("mainmenu", Scene);
        PlayerPrefs.SetInt("levelnumber", -1);
        Open("over", "click next");
        Assert.Equal("GamePlay", Scene);
        Assert.InRange(PlayerPrefs.GetInt("levelnumber"), 0, 8);
    }
}
