/*
 * Tests the tower scene end to end. Level 0 must be built from leveled.array2D, and the stage must
 * rise before a level starts with its shots. A shot of the shown colour must remove its touching
 * same-coloured group, while any other colour only spends a shot. Winning and failing show the
 * interstitial ad and load the next or the same level. Contacts drop, recolour or remove blocks
 * and lower the stage, and dragging turns the tower. Most tests begin with Started, which loads
 * GameScense and waits until the level is under way.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TowerTests
{
    /// <summary>
    /// The stage object also carries the Instant and AdManager components.
    /// </summary>
    static Transform Stage { get { return Play.Named("GameObject (6)").transform; } }

    static Player Started()
    {
        Player p = Play.Load("GameScense");
        Play.WaitStarted(p);
        return p;
    }

    [Fact]
    public void LevelZeroIsBuiltInColouredRings()
    {
        Play.Load("GameScense");
        int count = 0;
        for (int ring = 0; ring < 4; ring++)
            for (int slot = 0; slot < 12; slot++)
            {
                // array2D is indexed by level, ring and slot; type 0 marks an empty slot, which
                // must have no cylinder.
                int type = leveled.array2D[0, ring, slot];
                GameObject c = Player.Cylinder(ring, slot);
                if (type == 0) { Assert.Null(c); continue; }
                count++;
                Assert.Equal(type, c.GetComponent<CylinderBlock>().type);
                Assert.Equal(LevelManager.generateColor(type), c.GetComponent<Renderer>().material.color);
            }
        // The live cylinders, cylsLeft and cylsPerLevel must all equal the number of filled slots,
        // which later tests take to be 36.
        Assert.Equal(count, Play.Cylinders.Length);
        Assert.Equal(count, LevelManager.cylsLeft);
        Assert.Equal(count, LevelManager.cylsPerLevel);
    }

    [Fact]
    public void TheStageRisesPastTheTowerThenTheLevelStarts()
    {
        Player p = Started();
        float y = Stage.position.y;
        // The stage must end above 12.5 and then stay put for a full second, showing that it has
        // stopped.
        Assert.True(y > 12.5f);
        p.Wait(1);
        Assert.Equal(y, Stage.position.y);
        Assert.Equal("12", Play.Instant.Kill.text);
        // Level 0 starts with 12 shots and a first colour of 1 or 2.
        Assert.InRange(Play.Colour, 1, 2);
        Assert.True(Play.Named("LevelPanel").activeSelf);
        Assert.False(Play.Named("Splash").activeSelf);
        Assert.Equal("1", Play.Named("CurrentLevel").GetComponent<Text>().text);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void ATapShootsABallOfTheShownColourAndAnotherColourRemovesNothing()
    {
        Player p = Started();
        int colour = Play.Colour;
        // A tap on another colour still fires one ball of the shown colour and spends a shot, 12
        // to 11, while all 36 cylinders stay.
        Play.Tap(p, Play.Slot(t => t != colour));
        GameObject ball = Assert.Single(Engine.sceneObjects, go => go.name == "ball(Clone)");
        Assert.Equal(colour, ball.GetComponent<moveTo>().type);
        Assert.Equal(LevelManager.generateColor(colour), ball.GetComponent<MeshRenderer>().material.color);
        Assert.Equal("11", Play.Instant.Kill.text);
        Assert.Equal(36, LevelManager.cylsLeft);
        Assert.Equal(36, Play.Cylinders.Length);
    }

    [Fact]
    public void AHitRemovesTheTouchingGroupOfItsColourOnly()
    {
        Player p = Started();
        int colour = Play.Colour;
        // Each colour has a group of six touching cylinders at these ring and slot pairs in level
        // 0; tapping the first one must remove all six.
        var group = colour == 1
            ? new[] { (0, 1), (0, 2), (1, 0), (1, 1), (1, 2), (2, 2) }
            : new[] { (0, 3), (0, 4), (1, 3), (1, 4), (2, 3), (2, 4) };
        Play.Tap(p, group[0].Item1 + " " + group[0].Item2);
        Assert.Equal(30, LevelManager.cylsLeft);
        Assert.All(group, g => Assert.Null(Player.Cylinder(g.Item1, g.Item2)));
        Assert.Equal(30, Play.Cylinders.Length);
        Assert.Equal(0, Play.Count("ball(Clone)"));
        // The bar shows the fraction removed: 1 - 30/36 ≈ 0.1667, compared to four decimals.
        Assert.Equal(1 - 30f / 36, Play.Named("HelthBar").GetComponent<Scrollbar>().size, 4);
    }

    /// <summary>Shoots level 0's groups until under 25 are left.</summary>
    static void WinLevelZero(Player p)
    {
        // One slot from each of seven groups; each shot takes the first whose cylinder has the
        // shown colour, else it spends the shot on a cylinder of another colour.
        string[] groups = { "0 7", "0 1", "0 3", "0 5", "0 0", "0 10", "0 8" };
        // cylsLeft is checked before each shot, so no extra shot fires once fewer than 25 are
        // left.
        for (int shot = 0; shot < 12 && LevelManager.cylsLeft >= 25; shot++)
        {
            int colour = Play.Colour;
            string slot = groups.FirstOrDefault(g => Player.Cylinder(int.Parse(g.Split(' ')[0]), int.Parse(g.Split(' ')[1]))?.GetComponent<CylinderBlock>().type == colour);
            Play.Tap(p, slot ?? Play.Slot(t => t != colour));
        }
    }

    [Fact]
    public void WinningMovesOnAndFailingRepeatsTheLevelOnce()
    {
        Player p = Started();
        WinLevelZero(p);
        AdManager ads = Play.Named("GameObject (6)").GetComponent<AdManager>();
        // The ad's shown count is read from AdManager's private interstitial field.
        Assert.Equal(1, Play.Field<InterstitialAd>(ads, "interstitial").shown);
        p.Wait(1);
        Assert.True(Play.Named("WinFin").activeSelf);
        p.Wait(1);
        Play.WaitStarted(p);
        Assert.Equal(1, LevelManager.level);
        // Level 1 starts with 14 shots and 48 cylinders.
        Assert.Equal("14", Play.Instant.Kill.text);
        Assert.Equal(48, LevelManager.cylsLeft);
        Assert.False(Play.Named("WinFin").activeSelf);

        // A fresh Load restores all statics, so this part starts at level 0 again.
        p = Started();
        ads = Play.Named("GameObject (6)").GetComponent<AdManager>();
        // Slot re-reads Play.Colour on every tap, so all 12 shots miss and the shots run out.
        for (int shot = 0; shot < 12; shot++) Play.Tap(p, Play.Slot(t => t != Play.Colour));
        Assert.Equal("0", Play.Instant.Kill.text);
        p.Wait(1);
        Assert.True(Play.Named("FailFin").activeSelf);
        Assert.Equal(1, Play.Field<InterstitialAd>(ads, "interstitial").shown);
        // Waits up to 600 frames for Exit to show, then half a second more for the fail panel to
        // close.
        for (int i = 0; i < 600 && !Play.Named("Exit").activeSelf; i++) p.Frame();
        p.Wait(0.5f);
        Assert.False(Play.Named("FailFin").activeSelf);
        Play.WaitStarted(p);
        // Failing repeats level 0 with its 12 shots and all 36 cylinders rebuilt.
        Assert.Equal(0, LevelManager.level);
        Assert.Equal("12", Play.Instant.Kill.text);
        Assert.Equal(36, LevelManager.cylsLeft);
        Assert.Equal(36, Play.Cylinders.Length);
        Assert.False(Play.Named("FailFin").activeSelf);

        p = Started();
        // The level is set to the last index after level 0's cylinders are built; winning from
        // there must lead to level 2 with 48 cylinders.
        LevelManager.level = leveled.array2D.GetLength(0) - 1;
        WinLevelZero(p);
        p.Wait(2);
        Play.WaitStarted(p);
        Assert.Equal(2, LevelManager.level);
        Assert.Equal(48, LevelManager.cylsLeft);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void BlocksFallAndZonesColourRemoveAndLowerTheStage()
    {
        Player p = Started();
        GameObject falling = Player.Cylinder(0, 0);
        // Contact with Tochy drops the block below 9 within half a second and counts it off at
        // once; two seconds later it is destroyed with no second decrement.
        p.Run("contact stay RING:0:0 / Tochy");
        p.Wait(0.5f);
        Assert.True(falling.transform.position.y < 9);
        Assert.Equal(35, LevelManager.cylsLeft);
        p.Wait(2);
        Assert.False(falling);
        Assert.Equal(35, LevelManager.cylsLeft);

        GameObject grey = Player.Cylinder(1, 0);
        p.Run("contact stay RING:1:0 / Grey");
        // Contact with Grey first turns the block dark grey (53, 49, 49).
        Assert.Equal((Color)new Color32(53, 49, 49, 255), grey.GetComponent<Renderer>().material.color);
        float top = Stage.position.y;
        // One stay followed by an exit does not move the stage; 18 stays in a row must lower it to
        // between 10 and 11.
        p.Run("contact stay TochTop / RING:2:0");
        p.Run("contact exit TochTop / RING:2:0");
        p.Wait(0.3f);
        Assert.Equal(top, Stage.position.y);
        for (int i = 0; i < 18; i++) p.Run("contact stay TochTop / RING:2:0");
        Assert.InRange(Stage.position.y, 10, 11);
        p.Run("contact stay RING:1:0 / Grey");
        // After the stage has come down, another Grey contact turns the same block red.
        Assert.Equal(Color.red, grey.GetComponent<Renderer>().material.color);

        GameObject removed = Player.Cylinder(2, 5);
        // Entering AAB destroys the block at once.
        p.Run("contact enter RING:2:5 / AAB");
        Assert.False(removed);
    }

    [Fact]
    public void ABlockThatFallsAndIsHitIsCountedOffOnce()
    {
        Player p = Started();
        GameObject block = Player.Cylinder(0, 8);
        p.Run("contact stay RING:0:8 / Tochy");
        p.Wait(0.5f);
        Assert.Equal(35, LevelManager.cylsLeft);
        // The prefab's type is set before cloning, so the ball matches the falling block; cylsLeft
        // must stay 35 because the block was counted off when it began to fall.
        Play.Instant.balls.GetComponent<moveTo>().type = block.GetComponent<CylinderBlock>().type;
        GameObject ball = Object.Instantiate(Play.Instant.balls, block.transform.position, Quaternion.identity);
        // The collision is sent straight to the block rather than through physics.
        Engine.Send(block, "OnCollisionEnter", new Collision(ball));
        p.Wait(1);
        Assert.Equal(35, LevelManager.cylsLeft);
    }

    [Fact]
    public void DraggingTurnsTheTowerAndTheMuzzleFollowsAndAims()
    {
        Player p = Started();
        float before = Stage.rotation.eulerAngles.y;
        p.Run("drag 90 0");
        // A 90-unit sideways drag must turn the stage 30 degrees; adding 360 before the remainder
        // keeps the difference positive across the wrap.
        Assert.Equal(30, (Stage.rotation.eulerAngles.y - before + 360) % 360, 2);

        Vector3 target = Player.Cylinder(0, 0).transform.position;
        Play.Tap(p, "0 0");
        Transform muzzle = Play.Named("Muzzle").transform, kim = Play.Named("Kim").transform;
        // After a tap the muzzle sits at Kim (1), Kim sits at the target cylinder, and the muzzle
        // must face Kim to within 0.001.
        Assert.Equal(Play.Named("Kim (1)").transform.position, muzzle.position);
        Assert.Equal(target, kim.position);
        Vector3 aim = (kim.position - muzzle.position) / (kim.position - muzzle.position).magnitude;
        Assert.True((muzzle.forward - aim).magnitude < 1e-3f);

        StringWriter log = new StringWriter();
        Engine.log = log;
        // The hit between Muzzle and Kim must write alalala to the log.
        p.Run("contact hit Muzzle / Kim");
        Assert.Contains("alalala", log.ToString());
        p.Run("click Win Main Camera");
        Assert.True(Play.Camera.GetComponent<WinCamera>().mona);
    }

    [Fact]
    public void ALevelsFirstColourTakesEveryColour()
    {
        Started();
        HashSet<int> seen = new HashSet<int>();
        // After 40 calls to startlvl, the set of first colours must be exactly 1 and 2, so both
        // occur and no other does.
        for (int i = 0; i < 40; i++)
        {
            Play.Instant.startlvl();
            seen.Add(Play.Colour);
        }
        Assert.Equal(new[] { 1, 2 }, seen.OrderBy(c => c));
    }
}
