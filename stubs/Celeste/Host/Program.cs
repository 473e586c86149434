// Stand-in for the host (Everest loading the mod, AurorasHelper playing its battles); not the real game.
// Loads AuroraBattles, hands it a Player and a Level, plays each registered battle once on simulated time
// (a float yielded = seconds waited) and prints the shots fired and the time taken.
using System;
using System.Globalization;
using System.Linq;
using Celeste;
using Celeste.Mod.AurorasHelper.BulletHell;
using Celeste.Mod.SOLMEREN;
using Microsoft.Xna.Framework;

static class Program
{
    const float EndlessLimit = 60f; // seconds after which a battle that never ends ("hs") is stopped

    static void Main()
    {
        var mod = new AuroraBattles();
        mod.Load();

        var level = new Level { Bounds = new Rectangle { X = 320, Y = 180 } };
        var player = new Player { Position = new Vector2(320 + 50, 180 + 100) };
        foreach (var set in BulletHellBattles.SetFunctions)
            set(player, level);

        foreach (var battle in BulletHellBattles.Battles)
        {
            BulletHellHelper.Shots.Clear();
            var sequence = battle.Value();
            float time = 0f;
            bool ended = false;
            while (true)
            {
                if (time >= EndlessLimit) break;
                if (!sequence.MoveNext()) { ended = true; break; }
                if (sequence.Current is float wait) time += wait;
            }

            var shots = BulletHellHelper.Shots;
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                "{0}: {1} rings ({2} bullets), {3} beams, {4} aimed bullets; {5:0.0} s{6}",
                battle.Key,
                shots.Count(s => s.Kind == "ring"), shots.Where(s => s.Kind == "ring").Sum(s => s.Count),
                shots.Count(s => s.Kind == "beam"), shots.Count(s => s.Kind == "bullet"),
                time, ended ? "" : " (stopped, no end)"));
        }

        mod.Unload();
    }
}
