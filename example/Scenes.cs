using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects in code, as loading the Unity scene would: the objects the scripts
/// look up by name, the scripts' public fields as the inspector sets them, and the prefabs that
/// Resources.Load and Instantiate use. Art is blank: no meshes, empty sprites.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Engine.scenes["Star"] = Star;
        Engine.scenes["SampleScene"] = SampleScene;
        Engine.scenes["GameScense"] = GameScense;
    }

    static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.SetActive(active);
        return go;
    }

    static GameObject With<T>(this GameObject go) where T : Component, new()
    {
        go.AddComponent<T>();
        return go;
    }

    static void Star()
    {
        Make("Menu").With<Perehod>().With<policy>().With<WebsiteLinkOpener>();
        Make("Services").With<FacebookLoader>().With<Fps>();
    }

    static void SampleScene()
    {
        GameObject cam = Make("Main Camera").With<Camera>().With<Main>().With<gestures>().With<ControllerAnimation>()
            .With<AdManager>().With<Sdk>().With<IAP>().With<IAPModule>().With<Polici>().With<AdClickLogger>();
        Make("Tapi").With<Text>().With<Outline>().GetComponent<Text>().text = "TAP TO CONTINUE";
        Make("Buttoni").With<Image>();
        Make("TapCont").With<Image>();
        Make("Downn").With<Animator>();
        Make("Upp").With<Animator>();
        for (int i = 1; i <= 5; i++) Make("Lvl" + i).With<SpriteRenderer>().GetComponent<SpriteRenderer>().enabled = i == 1;
        Make("NoAds").With<Image>();
        Make("Back").With<Perehod>();

        ControllerAnimation anim = cam.GetComponent<ControllerAnimation>();
        anim.Levels = Make("LevelText").With<Text>().GetComponent<Text>();
        anim.Levels1 = Make("LevelText1").With<Text>().GetComponent<Text>();
        anim.One = Make("One", null, false).With<Image>();
        anim.Two = Make("Two", null, false).With<Image>();
        anim.Three = Make("Three", null, false).With<Image>();
        anim.For = Make("For", null, false).With<Image>();
        anim.PaintSplash1 = Make("PaintSplash1", null, false).With<Image>();
        anim.PaintSplash2 = Make("PaintSplash2", null, false).With<Image>();
        anim.PaintSplash3 = Make("PaintSplash3", null, false).With<Image>();
        anim.PaintSplash4 = Make("PaintSplash4", null, false).With<Image>();
        anim.PaintSplash5 = Make("PaintSplash5", null, false).With<Image>();
        anim.PaintSplash6 = Make("PaintSplash6", null, false).With<Image>();
        anim.PaintSplash7 = Make("PaintSplash7", null, false).With<Image>();
        anim.LelSplash = Make("LelSplash", null, false).With<Text>().With<Animator>();
        anim.PerfectSplash = Make("PerfectSplash", null, false).With<Text>().With<Animator>();
        anim.Complate = Make("Complate", null, false).With<Text>().With<Animator>();
        anim.Level = Make("Level").With<Animator>();
        anim.Rekla1 = Make("Rekla1");
        anim.Rekla2 = Make("Rekla2");
        anim.Rekla3 = Make("Rekla3");
        anim.Rekla4 = Make("Rekla4");
        anim.Rekla5 = Make("Rekla5");
        anim.Polici1 = Make("Polici1");
        anim.Palivo = Make("Palivo");
        anim.Vide = Make("Vide");
        anim.Icon1 = new Sprite();
        anim.Icon2 = new Sprite();
        anim.Icon3 = new Sprite();
        anim.Icon4 = new Sprite();
        anim.Icon5 = new Sprite();

        Polici polici = cam.GetComponent<Polici>();
        polici.One = Make("PolicyPanel", null, false);
        polici.Two = Make("PolicyShade", null, false);
        polici.Three = Make("PolicyText", null, false);
        foreach (string name in new[] { "RollsTes", "RolYes", "RollsNo", "RolNo" }) Make(name, polici.One).With<Image>();
        Make("YesPre", polici.One).With<Text>();
        Make("NoPerson", polici.One).With<Text>();

        GameObject cube = Make("Cube").With<MeshRenderer>().With<Collider>();
        cube.tag = "Cube";
        Engine.AddPrefab("Cube", cube);
        GameObject tile = Make("Cube2").With<Paint>().With<Collider>();
        tile.tag = "Cube";
        for (int i = 0; i <= 5; i++) Make(i.ToString(), tile).With<MeshRenderer>().GetComponent<MeshRenderer>().enabled = i == 0;
        Make("Flash", Make("6", tile, false)).With<MeshRenderer>();
        Engine.AddPrefab("Cube2", tile);
        foreach (string name in new[] { "Sphere", "Sphere1", "Sphere2", "Sphere3", "Sphere4" })
        {
            GameObject ball = Make(name).With<Collider>();
            ball.tag = "Cube";
            Make("Model", ball).With<Animator>();
            for (int i = 1; i <= 8; i++) Make("Part" + i, ball, i < 6);
            Engine.AddPrefab(name, ball);
        }
    }

    static void GameScense()
    {
        GameObject stage = Make("GameObject (6)").With<Instant>().With<AdManager>();
        Make("Back").With<Perehod>();
        GameObject kim = Make("Kim");
        GameObject shooter = Make("Kim (1)");
        shooter.transform.position = new Vector3(0, 12, -8);
        Make("HelthBar").With<Scrollbar>();
        GameObject muzzle = Make("Muzzle").With<Shoot>().With<Navigation>().With<Colli>();
        muzzle.GetComponent<Shoot>().Monas = shooter;
        muzzle.GetComponent<Navigation>().LookTarget = kim.transform;
        Make("Main Camera").With<Camera>().With<Sdk>().With<MoveCamera>().With<AdClickLogger>().With<WinCamera>()
            .GetComponent<MoveCamera>().Unit = stage;

        CheckColorSphere colour = Make("Sphere").With<CheckColorSphere>().With<Animator>().With<MeshRenderer>().GetComponent<CheckColorSphere>();
        colour.One = Make("Colour1").With<Image>();
        colour.Two = Make("Colour2").With<Image>();
        colour.Three = Make("Colour3").With<Image>();

        ExitStopMove exit = Make("Exit").With<ExitStopMove>().With<Collider>().GetComponent<ExitStopMove>();
        exit.Plat = Make("Plat", null, false);
        exit.Falls = Make("Falls", null, false);
        exit.Effect = Make("Effect", null, false);
        exit.sphere = colour.gameObject;
        exit.chec = Make("Check", null, false);
        exit.SideLight = Make("SideLight", null, false);

        GameObject levelPanel = Make("LevelPanel", null, false);
        Instant instant = stage.GetComponent<Instant>();
        instant.Muzzle = muzzle.transform;
        instant.Kill = Make("Kill", levelPanel).With<Text>().GetComponent<Text>();
        instant.LevelPanel = levelPanel;

        LevelManager manager = Make("Directional Light").With<LevelManager>().GetComponent<LevelManager>();
        manager.ExitObject = exit.gameObject;
        manager.kilk = levelPanel;
        manager.splash = Make("Splash");
        manager.WinFin = Make("WinFin", null, false);
        manager.FailFin = Make("FailFin", null, false);
        manager.CurrentLevelText = Make("CurrentLevel").With<Text>().GetComponent<Text>();
        manager.lvlWill = Make("NextLevel").With<Text>().GetComponent<Text>();
        manager.startbar = false;

        Make("TochTop").With<TochTopObj>().With<Collider>().GetComponent<TochTopObj>().Obj = stage;
        foreach (string name in new[] { "Grey", "Tochy", "AAB" }) Make(name).With<Collider>();

        GameObject cylinder = Make("Cylinder").With<MeshRenderer>().With<CylinderBlock>().With<Click>().With<Rigidbody>().With<Collider>();
        cylinder.tag = "Cube";
        cylinder.GetComponent<Rigidbody>().isKinematic = true;
        cylinder.GetComponent<Rigidbody>().useGravity = false;
        Engine.AddPrefab("Cylinder", cylinder);
        GameObject ballPrefab = Make("ball").With<moveTo>().With<Rigidbody>().With<MeshRenderer>().With<Collider>();
        Engine.AddPrefab("ball", ballPrefab);
        instant.balls = ballPrefab;
    }
}
