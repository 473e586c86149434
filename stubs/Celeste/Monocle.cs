// Stand-in for the Monocle engine types that AuroraBattles uses (Entity, Scene); not the real engine.
using Microsoft.Xna.Framework;

namespace Monocle
{
    public class Entity
    {
        public Vector2 Position;
    }

    public class Scene
    {
    }
}
