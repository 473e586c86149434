// Stand-in for the AurorasHelper mod's bullet-hell API that AuroraBattles uses; not the real mod.
// BulletHellBattles keeps the registered battles and set functions; BulletHellHelper records each shot it is asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Celeste.Mod.AurorasHelper.BulletHell
{
    public static class BulletHellBattles
    {
        public static readonly Dictionary<string, Func<IEnumerator>> Battles = new Dictionary<string, Func<IEnumerator>>();
        public static readonly List<Action<Player, Level>> SetFunctions = new List<Action<Player, Level>>();

        public static void AddBattle(string name, Func<IEnumerator> sequence)
        {
            Battles[name] = sequence;
        }

        public static void AddSetFunction(Action<Player, Level> set)
        {
            SetFunctions.Add(set);
        }
    }

    public class Shot
    {
        public string Kind;
        public Vector2 From;
        public Vector2 To;
        public int Count;
    }

    public class BulletHellHelper
    {
        public static readonly List<Shot> Shots = new List<Shot>();

        public BulletHellHelper(Level level, Vector2 offset)
        {
        }

        public void ShootRing(Vector2 from, Vector2 to, int count)
        {
            Shots.Add(new Shot { Kind = "ring", From = from, To = to, Count = count });
        }

        public void ShootBeam(Vector2 from, Vector2 to)
        {
            Shots.Add(new Shot { Kind = "beam", From = from, To = to, Count = 1 });
        }

        public void ShootBullet(Vector2 from, Vector2 to)
        {
            Shots.Add(new Shot { Kind = "bullet", From = from, To = to, Count = 1 });
        }
    }
}
