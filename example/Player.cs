using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the Unity player's part: loads a scene, runs frames, passes the user's input in, plays the
/// few physics contacts the scenes need, and prints what the screen shows.
/// </summary>
public class Player
{
    readonly HashSet<(int, int)> touching = new HashSet<(int, int)>();
    readonly HashSet<int> ballsSeen = new HashSet<int>();
    readonly HashSet<(int, int)> onTile = new HashSet<(int, int)>();

    static float FrameTime { get { return 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60); } }

    public void Load(string scene)
    {
        Scenes.Register();
        SceneManager.LoadScene(scene);
        Frame();
    }

    public void Frame()
    {
        Engine.Frame(FrameTime);
        Contacts();
    }

    public void Wait(float seconds)
    {
        for (int i = (int)Math.Ceiling(seconds / FrameTime - 1e-3); i > 0; i--) Frame();
    }

    /// <summary>Runs one command; false for a command it does not know.</summary>
    public bool Run(string line)
    {
        string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return true;
        switch (w[0])
        {
            case "wait": Wait(float.Parse(w[1])); return true;
            case "key": Input.keyDown = w[1]; Frame(); return true;
            case "drag": Drag(float.Parse(w[1]), float.Parse(w[2])); return true;
            case "tap": Tap(Cylinder(int.Parse(w[1]), int.Parse(w[2]))); return true;
            case "click": return Click(w[1], string.Join(" ", w.Skip(2)));
            case "contact": return Contact(w[1], string.Join(" ", w.Skip(2)));
            case "pause": Engine.Broadcast("OnApplicationPause", true); Frame(); return true;
            case "resume": Engine.Broadcast("OnApplicationPause", false); Frame(); return true;
            case "show": return true;
        }
        return false;
    }

    void Drag(float dx, float dy)
    {
        Input.mousePosition = new Vector3(500, 500, 0);
        Input.mouseDown = true;
        Frame();
        for (int i = 0; i < 5; i++)
        {
            Input.mousePosition += new Vector3(dx / 5, dy / 5, 0);
            Frame();
        }
        Input.mouseUp = true;
        Frame();
    }

    void Tap(GameObject target)
    {
        if (target == null) { Console.WriteLine("no cylinder there"); return; }
        Input.mouseDown = true;
        Engine.Send(target, "OnMouseDown");
        Frame();
        Input.mouseUp = true;
        Engine.Send(target, "OnMouseUp");
        Frame();
    }

    /// <summary>A UI button press: the public METHOD of a component of the active object.</summary>
    bool Click(string method, string objectName)
    {
        GameObject go = GameObject.Find(objectName);
        foreach (Component c in go == null ? new Component[0] : go.GetComponents<Component>())
        {
            MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
            if (m == null) continue;
            try { m.Invoke(c, null); }
            catch (Exception e) { Engine.LogException(e); }
            Frame();
            return true;
        }
        Console.WriteLine("no active object " + objectName + " with " + method);
        return true;
    }

    bool Contact(string kind, string names)
    {
        string[] parts = names.Split('/');
        GameObject target = Named(parts[0].Trim()), other = parts.Length > 1 ? Named(parts[1].Trim()) : null;
        if (target == null || other == null) { Console.WriteLine("no such object"); return true; }
        if (kind == "hit") Engine.Send(target, "OnCollisionEnter", new Collision(other));
        else if (kind == "enter") Engine.Send(target, "OnTriggerEnter", Collider(other));
        else if (kind == "stay") Engine.Send(target, "OnTriggerStay", Collider(other));
        else if (kind == "exit") Engine.Send(target, "OnTriggerExit", Collider(other));
        else return false;
        Frame();
        return true;
    }

    static GameObject Named(string name)
    {
        if (name.StartsWith("RING:"))
        {
            string[] n = name.Substring(5).Split(':');
            return n.Length == 2 ? Cylinder(int.Parse(n[0]), int.Parse(n[1])) : null;
        }
        return GameObject.Find(name) ?? Engine.sceneObjects.FirstOrDefault(go => go.name == name);
    }

    static Collider Collider(GameObject go) { return go.GetComponent<Collider>() ?? go.AddComponent<Collider>(); }

    /// <summary>The contacts the scenes' geometry would make.</summary>
    void Contacts()
    {
        if (Engine.sceneName == "SampleScene") TileContacts();
        if (Engine.sceneName == "GameScense") TowerContacts();
    }

    void TileContacts()
    {
        GameObject[] all = Engine.sceneObjects.ToArray();
        foreach (GameObject ball in all.Where(go => go.name.StartsWith("Sphere") && go.name.EndsWith("(Clone)")))
            foreach (GameObject tile in all.Where(go => go.GetComponent<Paint>() != null))
            {
                float dx = ball.transform.position.x - tile.transform.position.x, dz = ball.transform.position.z - tile.transform.position.z;
                bool inside = Math.Sqrt(dx * dx + dz * dz) < 0.25;
                var key = (ball.GetInstanceID(), tile.GetInstanceID());
                if (inside && onTile.Add(key)) Engine.Send(tile, "OnTriggerEnter", Collider(ball));
                if (!inside && onTile.Remove(key)) Engine.Send(tile, "OnTriggerExit", Collider(ball));
            }
    }

    void TowerContacts()
    {
        GameObject[] cyls = Cylinders().ToArray();
        for (int i = 0; i < cyls.Length; i++)
            for (int j = i + 1; j < cyls.Length; j++)
                if ((cyls[i].transform.position - cyls[j].transform.position).magnitude < 1.2f
                    && touching.Add((cyls[i].GetInstanceID(), cyls[j].GetInstanceID())))
                {
                    Engine.Send(cyls[i], "OnCollisionEnter", new Collision(cyls[j]));
                    Engine.Send(cyls[j], "OnCollisionEnter", new Collision(cyls[i]));
                }
        GameObject kim = GameObject.Find("Kim");
        foreach (GameObject ball in Engine.sceneObjects.Where(go => go.name == "ball(Clone)" && ballsSeen.Add(go.GetInstanceID())).ToArray())
        {
            GameObject hit = cyls.FirstOrDefault(c => (c.transform.position - kim.transform.position).magnitude < 0.01f);
            if (hit) Engine.Send(hit, "OnCollisionEnter", new Collision(ball));
        }
        GameObject exit = Engine.sceneObjects.FirstOrDefault(go => go.GetComponent<ExitStopMove>() != null);
        GameObject stage = GameObject.Find("GameObject (6)");
        if (exit == null || !exit.activeInHierarchy || stage == null) return;
        GameObject level = cyls.FirstOrDefault(c => Math.Abs(c.transform.position.y - stage.transform.position.y) <= 0.5f);
        if (level) Engine.Send(exit, "OnTriggerStay", Collider(level));
    }

    static IEnumerable<GameObject> Cylinders()
    {
        return Engine.sceneObjects.Where(go => go.name == "Cylinder(Clone)" && go.activeInHierarchy);
    }

    /// <summary>The ring (0 the lowest) and the position in it (0 to 11, by angle) of a cylinder.</summary>
    static (int ring, int slot) Place(GameObject cyl)
    {
        Vector3 p = cyl.transform.position;
        int ring = (int)Math.Round(p.y - 10);
        double angle = Math.Atan2(p.z, p.x) * 180 / Math.PI + (ring % 2 == 0 ? 15 : 0);
        return (ring, (((int)Math.Round(angle / 30)) % 12 + 12) % 12);
    }

    public static GameObject Cylinder(int ring, int slot)
    {
        return Cylinders().FirstOrDefault(c => c.GetComponent<CylinderBlock>().destroyed == 0 && Place(c) == (ring, slot));
    }

    /// <summary>What the screen shows.</summary>
    public string Screen()
    {
        StringBuilder s = new StringBuilder("scene: " + Engine.sceneName + "\n");
        if (Engine.sceneName == "SampleScene") MazeScreen(s);
        if (Engine.sceneName == "GameScense") TowerScreen(s);
        return s.ToString();
    }

    static void MazeScreen(StringBuilder s)
    {
        GameObject cam = GameObject.Find("Main Camera");
        Text prompt = GameObject.Find("Tapi").GetComponent<Text>();
        s.AppendLine("label: " + cam.GetComponent<ControllerAnimation>().Levels.text);
        s.AppendLine("camera field of view: " + cam.GetComponent<Camera>().fieldOfView);
        s.AppendLine("prompt: " + prompt.text + (prompt.enabled ? " (shown)" : " (hidden)"));
        GameObject panel = cam.GetComponent<Polici>().One;
        bool yes = Engine.sceneObjects.First(go => go.name == "YesPre").GetComponent<Text>().enabled;
        s.AppendLine("consent panel: " + (!panel.activeInHierarchy ? "hidden" : "shown, personalised ads " + (yes ? "yes" : "no")));
        s.AppendLine("no-ads button: " + Shown("NoAds"));
        if (Main.level >= levels.array2D.GetLength(0)) return;
        int[,,] cells = (int[,,])typeof(Main).GetField("levelsClone", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cam.GetComponent<Main>());
        for (int k = 0; k < levels.array2D.GetLength(1); k++)
        {
            for (int p = 0; p < levels.array2D.GetLength(2); p++)
            {
                int cell = cells[Main.level, k, p];
                s.Append(k == Main.ballY && p == Main.ballX ? '@' : cell == 1 ? '#' : cell == 2 ? 'o' : cell == 10 || cell == 9 ? '*' : cell == 11 ? '=' : ' ');
            }
            s.AppendLine();
        }
    }

    static void TowerScreen(StringBuilder s)
    {
        GameObject kill = Engine.sceneObjects.FirstOrDefault(go => go.name == "Kill");
        s.AppendLine("level: " + LevelManager.level + "  shots: " + kill.GetComponent<Text>().text
            + "  colour: " + Engine.sceneObjects.First(go => go.name == "Sphere").GetComponent<CheckColorSphere>().Colo);
        s.AppendLine("cylinders: " + LevelManager.cylsLeft + " of " + LevelManager.cylsPerLevel
            + "  progress: " + GameObject.Find("HelthBar").GetComponent<Scrollbar>().size.ToString("0.00"));
        Transform stage = GameObject.Find("GameObject (6)").transform;
        s.AppendLine("stage: height " + stage.position.y.ToString("0.00") + " turned " + (int)Math.Round(stage.rotation.eulerAngles.y) % 360 + "°");
        s.AppendLine("win panel: " + Shown("WinFin") + "  fail panel: " + Shown("FailFin"));
        var rings = Cylinders().Where(c => c.GetComponent<CylinderBlock>().destroyed == 0).GroupBy(c => Place(c).ring).OrderByDescending(g => g.Key);
        foreach (var ring in rings)
        {
            char[] row = "............".ToCharArray();
            foreach (GameObject c in ring)
            {
                int type = c.GetComponent<CylinderBlock>().type;
                row[Place(c).slot] = c.GetComponent<Renderer>().material.color.Equals(LevelManager.generateColor(type)) ? (char)('0' + type) : 'g';
            }
            s.AppendLine("ring " + ring.Key + ": " + string.Join(" ", row));
        }
    }

    static string Shown(string name)
    {
        return Engine.sceneObjects.First(go => go.name == name).activeInHierarchy ? "shown" : "hidden";
    }
}
