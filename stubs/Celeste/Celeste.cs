// Stand-in for the game types that AuroraBattles uses (Everest's EverestModule, Celeste's Player and Level); not the real game.
using Microsoft.Xna.Framework;
using Monocle;

namespace Celeste.Mod
{
    public abstract class EverestModule
    {
        public abstract void Load();

        public abstract void Unload();
    }
}

namespace Celeste
{
    public class Player : Entity
    {
    }

    public class Level : Scene
    {
        public Rectangle Bounds;
    }
}
