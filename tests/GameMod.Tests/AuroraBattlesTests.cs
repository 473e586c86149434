/*
 * Checks that AuroraBattles.Load registers four bullet-hell battles under a common prefix plus one
 * set function, and checks how those battles run. The constructor empties the static battle,
 * set-function and shot registries before loading, because xUnit builds a new test-class instance
 * for each test and the registries would otherwise pile up. Shot targets are checked in room
 * coordinates.
 */
using System.Collections;
using System.Linq;
using Celeste;
using Celeste.Mod.AurorasHelper.BulletHell;
using Celeste.Mod.SOLMEREN;
using Microsoft.Xna.Framework;
using Xunit;

public class AuroraBattlesTests
{
    const string R = "aurora_raldevik_solmeren_";

    readonly Player player = new Player { Position = new Vector2(370, 280) };
    /// <summary>
    /// The room origin is at (320,180), so the player at (370,280) sits at (50,100) within the
    /// room.
    /// </summary>
    readonly Level level = new Level { Bounds = new Rectangle { X = 320, Y = 180 } };

    public AuroraBattlesTests()
    {
        BulletHellBattles.Battles.Clear();
        BulletHellBattles.SetFunctions.Clear();
        BulletHellHelper.Shots.Clear();
        new AuroraBattles().Load();
    }

    [Fact]
    public void Load_registers_four_battles_and_the_set_function()
    {
        Assert.Equal(new[] { R + "r1", R + "r2", R + "r3", R + "hs" }, BulletHellBattles.Battles.Keys);
        Assert.Single(BulletHellBattles.SetFunctions);
    }

    [Fact]
    public void Battles_do_nothing_before_the_set_function_has_run()
    {
        // Until the set function has run, every battle ends at once and fires no shots.
        foreach (var battle in BulletHellBattles.Battles.Values)
            Assert.False(battle().MoveNext());
        Assert.Empty(BulletHellHelper.Shots);
    }

    [Theory]
    [InlineData("r1", 33.6f)]
    [InlineData("r2", 42.5f)]
    [InlineData("r3", 24.9f)]
    public void Battles_r1_to_r3_run_to_their_end_once_set(string name, float seconds)
    {
        BulletHellBattles.SetFunctions[0](player, level);
        IEnumerator sequence = BulletHellBattles.Battles[R + name]();
        float time = 0f;
        // Each yielded value is added up as seconds. The 1000-step cap fails a sequence that never
        // ends, and the total is compared to two decimal places.
        for (int steps = 0; sequence.MoveNext(); steps++)
        {
            Assert.True(steps < 1000);
            time += (float)sequence.Current;
        }
        Assert.Equal(seconds, time, 2);
        Assert.NotEmpty(BulletHellHelper.Shots);
    }

    [Fact]
    public void R3_aims_at_the_players_position_in_the_room()
    {
        BulletHellBattles.SetFunctions[0](player, level);
        IEnumerator sequence = BulletHellBattles.Battles[R + "r3"]();
        sequence.MoveNext();
        Assert.Equal(new Vector2(50, 100), BulletHellHelper.Shots.Single(s => s.Kind == "bullet").To);

        // Moving the player to (400,200) gives (80,20) relative to the room, and the next bullet
        // targets that point.
        player.Position = new Vector2(400, 200);
        sequence.MoveNext();
        Assert.Equal(new Vector2(80, 20), BulletHellHelper.Shots.Last(s => s.Kind == "bullet").To);
    }
}
