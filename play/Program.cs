// The start: does the engine's part for the game's scripts. It builds each scene that the scripts
// load, as the scene is laid out, runs frames of a fixed length and takes typed commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Length of each frame in seconds; a wait runs frames until their sum reaches the time, so
    /// "wait 0.75" runs three and "wait 0.3" rounds up to two.
    /// </summary>
    const float frame = 0.25f;

    public static void Main()
    {
        // Builders go in first because LoadScene logs an error for a name without one; LoadScene
        // only marks the scene for the end of the next frame.
        Scenes();
        SceneManager.LoadScene("splash");
        // The first frame has no objects and builds splash, and the extra frame after a load runs
        // the Start and Update of splash's scripts.
        Command("wait " + frame);
        for (string line; Application.isPlaying && (line = Console.ReadLine()) != null; )
        {
            Command(line);
        }
    }

    // Runs one command, then frames (and one more after a scene load, so that its scripts start),
    // and prints the screen.
    public static void Command(string line)
    {
        // A blank line yields no words, so the switch gets null and falls to the usage text
        // without running a frame.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
        float seconds = frame;
        switch (words.FirstOrDefault())
        {
            case "click":
                // The button must be shown and interactable; its name then goes as a message to
                // the object named after the active scene, which each builder makes with that
                // scene's script, so "click options" calls a method named options on menu if it
                // has one.
                if (target?.GetComponent<Button>()?.interactable == true)
                {
                    GameObject.Find(SceneManager.GetActiveScene().name).SendMessage(words[1]);
                }
                break;
            case "hit":
                // Without a third word the first active object tagged Player is used: car1 in
                // GamePlay, or car2 once car1 is hidden and car2 shown.
                GameObject other = words.Length > 2 ? GameObject.Find(words[2]) : GameObject.FindWithTag("Player");
                if (other != null)
                {
                    target?.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
                }
                break;
            case "wait":
                // A missing or unreadable number makes TryParse set seconds to 0, so no frame runs
                // and only the screen prints.
                float.TryParse(words.ElementAtOrDefault(1), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);
                break;
            default:
                Console.WriteLine("commands: click NAME, hit NAME [OTHER], wait SECONDS");
                return;
        }
        bool loaded = false;
        // One more frame also runs after any frame that loaded a scene; "click missions" runs the
        // frame that builds levelselection, then one that starts it.
        for (float t = 0; t < seconds || loaded; t += frame)
        {
            loaded = Engine.Frame(frame);
        }
        Console.WriteLine("[" + SceneManager.GetActiveScene().name + "] volume " + AudioListener.volume + ", shown: " + string.Join(", ", Engine.objects.Where(o => o.activeInHierarchy).Select(Describe)));
    }

    static string Describe(GameObject o)
    {
        Text text = o.GetComponent<Text>();
        Button button = o.GetComponent<Button>();
        // No Button gives null, not false, so only a present locked button is marked; an all-zero
        // position is left out, otherwise customer1 at z 1.5 reads "customer1 at (0, 0, 1.5)".
        return o.name + (text != null ? " \"" + text.text + "\"" : "") + (button?.interactable == false ? " (locked)" : "")
            + (o.transform.position.Equals(default(Vector3)) ? "" : " at " + o.transform.position);
    }

    /// <summary>
    /// Assigning by key replaces any earlier builder, so calling this again, as each test does, is
    /// harmless.
    /// </summary>
    public static void Scenes()
    {
        Engine.scenes["splash"] = () =>
        {
            GameObject splash = Make("splash");
            splash.AddComponent<AdmobAddsCalling>();
            splash.AddComponent<splash>();
        };
        Engine.scenes["mainmenu"] = () =>
        {
            menu menu = Make("mainmenu").AddComponent<menu>();
            // Buttons under the hidden option panel are inactive in the hierarchy, so click cannot
            // reach them until the panel is shown.
            menu.option = Make("option", false);
            Buttons(null, "missions", "options", "exit");
            Buttons(menu.option, "soundOn", "soundOff", "back");
        };
        Engine.scenes["levelselection"] = () =>
        {
            levelselection levelselection = Make("levelselection").AddComponent<levelselection>();
            GameObject[] holders = Enumerable.Range(1, 5).Select(i => Make("holder" + i, i == 1)).ToArray();
            for (int i = 1; i <= 10; i++)
            {
                // Level i goes on holder (i - 1) / 2 of the array: levels 1 and 2 on holder1, 9
                // and 10 on holder5; only level 1 starts interactable.
                Button level = Buttons(holders[(i - 1) / 2], "select" + i)[0];
                level.interactable = i == 1;
                typeof(levelselection).GetField("level" + i).SetValue(levelselection, level);
            }
            for (int i = 1; i <= 5; i++)
            {
                typeof(levelselection).GetField("holder" + i).SetValue(levelselection, holders[i - 1]);
            }
            // next i sits on holder i and previuos i on holder i + 1, linking each page to its
            // neighbours.
            for (int i = 1; i <= 4; i++)
            {
                Buttons(holders[i - 1], "next" + i);
                Buttons(holders[i], "previuos" + i);
            }
            Buttons(null, "level_start", "back");
            levelselection.loading = Make("loading", false);
        };
        Engine.scenes["GamePlay"] = () =>
        {
            Make("GamePlay").AddComponent<levelunlocking>().levels = Enumerable.Range(0, 9).Select(i => Make("level" + i)).ToArray();
            pickupcollider pickup = Make("pickup").AddComponent<pickupcollider>();
            pickup.pointpick = pickup.gameObject;
            pickup.customer = Customer("customer1");
            pickup.movingcar = Make("car1");
            pickup.movingcar.tag = "Player";
            pickup.parkcar = Make("parkedcar", false);
            pickup.Cam1 = Make("cam1");
            pickup.Cam2 = Make("cam2", false);
            pickup.MoveCar = Make("car2", false);
            pickup.MoveCar.tag = "Player";
            dropcollider drop = Make("drop", false).AddComponent<dropcollider>();
            // Both scripts get the one hidden drop object, and drop's car is the same car2 as
            // pickup's MoveCar.
            pickup.drop = drop.drop = drop.gameObject;
            drop.customer = Customer("customer2");
            drop.movingcar = pickup.MoveCar;
            timescript timer = Make("timer").AddComponent<timescript>();
            timer.timetext = timer.gameObject.AddComponent<Text>();
            timer.timeLeft = 60;
        };
        Engine.scenes["Complete"] = () =>
        {
            Make("Complete").AddComponent<gameover>().loading = Make("loading", false);
            Buttons(null, "mission", "home", "next", "exit");
        };
        Engine.scenes["over"] = () =>
        {
            Make("over").AddComponent<over>().loading = Make("loading", false);
            Buttons(null, "home", "next", "Replay", "RateUs", "MoreGames");
        };
    }

    static GameObject Make(string name, bool shown = true, GameObject parent = null)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.parent = parent?.transform;
        gameObject.SetActive(shown);
        return gameObject;
    }

    static Button[] Buttons(GameObject parent, params string[] names)
    {
        return names.Select(name => Make(name, true, parent).AddComponent<Button>()).ToArray();
    }

    static GameObject Customer(string name)
    {
        GameObject customer = Make(name, false);
        customer.AddComponent<passenger>().customer = customer;
        return customer;
    }
}
