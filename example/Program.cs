// Unity's part: builds the scene, starts it and runs one frame per tap.
using UnityEngine;

public static class Program
{
    public static GameHud hud;
    public static StoreLinkButton store;

    /// <summary>
    /// Each button's collider covers exactly one screen point, so the stub raycast hits it only
    /// when a tap lands on that exact point, such as "1,0" for retry_button.
    /// </summary>
    static GameObject Button (float x, float y) => new GameObject { collider = new Collider { point = new Vector3 (x, y, 0) } };

    public static void Build () {
        // The raycast searches GameObject.all, so clearing it drops objects from an earlier Build
        // that sit on the same points.
        GameObject.all.Clear();
        hud = new GameHud {
            gameui = new GameObject(), finalui = new GameObject(), pauseui = new GameObject(),
            retry_button = Button(1, 0), home_button = Button(2, 0), retry2_button = Button(3, 0), home2_button = Button(4, 0),
            enemy_score = new GameObject(new TextMesh()), enemy2_score = new GameObject(new TextMesh()),
            hp_bar = new GameObject(), Character = new PlayerCharacter()
        };
        store = new StoreLinkButton { StoreButton = Button(5, 0) };
    }

    // One frame with a tap at "x,y".
    public static void Tap (string at) {
        var p = at.Split(',');
        // The phase is Began so that GetMouseButtonDown reports a press on this frame.
        Input.touches = new[] { new Touch (new Vector3 (float.Parse(p[0]), float.Parse(p[1]), 0), TouchPhase.Began) };
        // Both are cleared first, so any value set afterwards came from this tap's frame.
        Application.loadedLevelName = Application.openedURL = null;
        hud.Update();
        store.Update();
    }

    static void Show (string at, string rest = "") => System.Console.WriteLine(at + ": kills " + hud.textmesh.text + " " + hud.textmesh2.text + ", hp bar " + hud.hp_bar.transform.localScale.x + rest);

    // Arguments: kills, HP, then taps as x,y.
    public static void Main (string[] args) {
        Build();
        hud.Start();
        Show("start");
        burn_manager.killed = float.Parse(args[0]);
        hud.Character.cha_hp = float.Parse(args[1]);
        // Taps start at the third argument; with fewer than two arguments, the args[0] or args[1]
        // lookup throws before any tap.
        foreach (var t in args[2..]) {
            Tap(t);
            var scene = Application.loadedLevelName;
            // The loader's Start is run by hand, so a retry tap prints "loading > test01 >
            // test01".
            if (scene == "loading") {
                new loadlevel_new().Start();
                scene += " > " + loadlevel_new.level_name + " > " + Application.loadedLevelName;
            }
            Show(t, ", scene " + scene + ", url " + Application.openedURL);
        }
    }
}
