/*
 * Defines four bullet-hell attack patterns and registers them under string keys with
 * BulletHellBattles. It also registers SetGameData, which must run before a pattern can fire: it
 * builds the shared BulletHellHelper and stores the player. Each pattern is a coroutine that
 * checks this state first and then alternates helper calls with yielded floats, the waits between
 * volleys as Monocle's Coroutine reads them. All coordinates are relative to the level's top-left
 * corner.
 */
using System;
using System.Collections;
using Celeste.Mod.AurorasHelper.BulletHell;
using Microsoft.Xna.Framework;
using Monocle;

namespace Celeste.Mod.SOLMEREN
{
    public class AuroraBattles : EverestModule
    {
        /// <summary>
        /// Null until SetGameData runs; every sequence ends at once without firing while it is
        /// null.
        /// </summary>
        private BulletHellHelper bulletHellHelper;

        private Player player;
        /// <summary>
        /// The level's top-left corner in world space. Patterns 03 and 04 subtract it from the
        /// player's position to match the helper's level-relative coordinates.
        /// </summary>
        private Vector2 bounds;
        
        public AuroraBattles()
        {
        }

        public override void Load()
        {
            // Each key maps to one coroutine method, so a key can only start the pattern it is
            // registered with.
            BulletHellBattles.AddBattle("aurora_raldevik_solmeren_r1", Attack01Sequence);
            BulletHellBattles.AddBattle("aurora_raldevik_solmeren_r2", Attack02Sequence);
            BulletHellBattles.AddBattle("aurora_raldevik_solmeren_r3", Attack03Sequence);
            BulletHellBattles.AddBattle("aurora_raldevik_solmeren_hs", Attack04Sequence);

            BulletHellBattles.AddSetFunction(SetGameData);
        }

        public override void Unload()
        {
        }

        public void SetGameData(Player player, Level level)
        {
            // The assignment inside the argument stores the level origin in bounds and passes the
            // same value to the helper, so both always use one origin.
            bulletHellHelper = new BulletHellHelper(level, bounds = new Vector2(level.Bounds.X, level.Bounds.Y));
            this.player = player;
        }

        private IEnumerator Attack01Sequence()
        {
            if (bulletHellHelper == null)
                yield break;
            
            // Each ring pairs a point with a second point one unit to its right; ring3 sits midway
            // between ring1 and ring2 and slightly higher.
            Vector2 ring1f = new Vector2(100, 20), ring1t = new Vector2(101, 20);
            Vector2 ring2f = new Vector2(200, 20), ring2t = new Vector2(201, 20);
            Vector2 ring3f = new Vector2(150, 10), ring3t = new Vector2(151, 10);
            
            yield return 2f;
            for (int i = 1; i <= 2; i++)
            {
                bulletHellHelper.ShootRing(ring1f, ring1t, 20);
                yield return 2f;
                bulletHellHelper.ShootRing(ring2f, ring2t, 20);
                
                yield return 2f;
            }

            yield return 1.5f;
            
            // Two vertical beams per step close in from the edges. For example, i = 1 fires at x =
            // 10 and 310, and i = 10 fires at x = 100 and 220.
            for (int i = 1; i <= 10; i++)
            {
                bulletHellHelper.ShootBeam(new Vector2(i * 10, -40), new Vector2(i * 10, 160));
                bulletHellHelper.ShootBeam(new Vector2(320 - i * 10, -40), new Vector2(320 - i * 10, 160));
                yield return 0.1f;
            }
            
            yield return 0.2f;
            
            // Continues the sweep from the middle outward: i = 16 gives 160 for both beams, so
            // they overlap, and i = 20 gives 200 and 120. Across both sweeps no beam lands on x =
            // 110 or x = 210.
            for (int i = 16; i <= 20; i++)
            {
                bulletHellHelper.ShootBeam(new Vector2(i * 10, -40), new Vector2(i * 10, 160));
                bulletHellHelper.ShootBeam(new Vector2(320 - i * 10, -40), new Vector2(320 - i * 10, 160));
                yield return 0.1f;
            }

            // Ten rounds of 0.6 s each, about 6 s. The middle ring fires on every half-step while
            // the side rings alternate.
            for (int i = 1; i <= 10; i++)
            {
                bulletHellHelper.ShootRing(ring1f, ring1t, 20);
                bulletHellHelper.ShootRing(ring3f, ring3t, 20);
                yield return 0.3f;
                
                bulletHellHelper.ShootRing(ring2f, ring2t, 20);
                bulletHellHelper.ShootRing(ring3f, ring3t, 20);
                yield return 0.3f;
            }
            
            // Each round fires horizontal beams across the full width at y = 40, 168, 96 and 128,
            // one every 1.2 s. Rings fire between them.
            for (int i = 1; i <= 3; i++)
            {
                bulletHellHelper.ShootRing(ring3f, ring3t, 40);
                yield return 0.6f;
                
                bulletHellHelper.ShootRing(ring1f, ring1t, 20);
                bulletHellHelper.ShootBeam(new Vector2(-10, 40), new Vector2(330, 40));
                yield return 0.6f;
                
                bulletHellHelper.ShootRing(ring3f, ring3t, 20);
                yield return 0.6f;
                
                bulletHellHelper.ShootRing(ring2f, ring2t, 20);
                bulletHellHelper.ShootBeam(new Vector2(-10, 168), new Vector2(330, 168));
                yield return 0.6f;
                
                bulletHellHelper.ShootRing(ring3f, ring3t, 20);
                yield return 0.6f;
                
                bulletHellHelper.ShootRing(ring1f, ring1t, 20);
                bulletHellHelper.ShootBeam(new Vector2(-10, 96), new Vector2(330, 96));
                yield return 0.6f;
                
                bulletHellHelper.ShootRing(ring3f, ring3t, 20);
                yield return 0.6f;
                
                bulletHellHelper.ShootRing(ring2f, ring2t, 20);
                bulletHellHelper.ShootBeam(new Vector2(-10, 128), new Vector2(330, 128));
                yield return 0.6f;
            }
        }

        private IEnumerator Attack02Sequence()
        {
            if (bulletHellHelper == null)
                yield break;
            
            yield return 1f;

            // Two passes of two diagonal fans. The first fan rotates a left-to-right line: i = 0
            // runs from (-10, 200) to (330, -10), and i = 19 runs from (-10, 10) to (330, 180).
            for (int k = 0; k < 2; k++)
            {
                for (int i = 0; i < 20; i++)
                {
                    bulletHellHelper.ShootBeam(new Vector2(-10, 200 - i * 10), new Vector2(330, -10 + i * 10));
                    yield return 0.1f;
                }

                // The top endpoint moves right by 15 while the bottom moves left: i = 0 spans (0,
                // -10) to (330, 190), and i = 19 spans (285, -10) to (45, 190).
                for (int i = 0; i < 20; i++)
                {
                    bulletHellHelper.ShootBeam(new Vector2(15 * i, -10), new Vector2(330 - i * 15, 190));
                    yield return 0.1f;
                }
            }

            // A single vertical sweep from x = 10 to x = 250 over about 2.5 s.
            for (int i = 1; i <= 25; i++)
            {
                bulletHellHelper.ShootBeam(new Vector2(i * 10, -40), new Vector2(i * 10, 160));
                yield return 0.1f;
            }

            yield return 2f;
            // Rings go clockwise around (160, 88), with offsets of 80 horizontally or 56
            // vertically. That is five laps of 4 s each.
            for (int i = 0; i < 5; i++)
            {
                bulletHellHelper.ShootRing(new Vector2(160, 32), new Vector2(161, 32), 20);
                yield return 1f;
                bulletHellHelper.ShootRing(new Vector2(240, 88), new Vector2(241, 88), 20);
                yield return 1f;
                bulletHellHelper.ShootRing(new Vector2(160, 144), new Vector2(161, 144), 20);
                yield return 1f;
                bulletHellHelper.ShootRing(new Vector2(80, 88), new Vector2(81, 88), 20);
                yield return 1f;
            }
            yield return 1f;

            for (int k = 0; k < 2; k++)
            {
                for (int i = 0; i < 20; i++)
                {
                    bulletHellHelper.ShootBeam(new Vector2(285 - 15 * i, -10), new Vector2(45 + i * 15, 190));
                    yield return 0.1f;
                }

                for (int i = 0; i < 20; i++)
                {
                    // i = 0 spans (-10, 0) to (330, 190); i = 19 spans (-10, 190) to (330, 0).
                    bulletHellHelper.ShootBeam(new Vector2(-10, i * 10), new Vector2(330, 190 - i * 10));
                    yield return 0.1f;
                }
            }
        }

        private IEnumerator Attack03Sequence()
        {
            // Besides the helper, this pattern needs the stored player to aim at.
            if (bulletHellHelper == null || player == null)
                yield break;

            // The lambda reads player.Position on every call, so each shot aims at where the
            // player is at that moment, not at where they started.
            Func<Vector2> playerPosition = () => player.Position - bounds;
            
            for (int i = 0; i < 20; i++)
            {
                bulletHellHelper.ShootBullet(new Vector2(160, 0), playerPosition());
                yield return 0.3f;
            }
            
            // Same aimed stream as before, plus a 10-count ring from the same origin every 0.3 s;
            // the next loop doubles the ring count to 20.
            for (int i = 0; i < 20; i++)
            {
                bulletHellHelper.ShootBullet(new Vector2(160, 0), playerPosition());
                bulletHellHelper.ShootRing(new Vector2(160, 0), new Vector2(161, 0), 10);
                yield return 0.3f;
            }
            
            for (int i = 0; i < 10; i++)
            {
                bulletHellHelper.ShootBullet(new Vector2(160, 0), playerPosition());
                bulletHellHelper.ShootRing(new Vector2(160, 0), new Vector2(161, 0), 20);
                yield return 0.3f;
            }

            yield return 2f;
            
            for (int i = 0; i < 10; i++)
            {
                // Aimed beams now run from the origin straight to the player's current position.
                bulletHellHelper.ShootBeam(new Vector2(160, 0), playerPosition());
                yield return 0.3f;
            }
            // From here each aimed beam starts 30 above the top edge. Every 0.9 s it is paired
            // with a full-width horizontal beam at y = 160, 64, 136, 88, and finally 96 and 128
            // together.
            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            bulletHellHelper.ShootBeam(new Vector2(-10, 160), new Vector2(330, 160));
            
            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            // Two back-to-back 0.3 s waits give a 0.6 s gap. This keeps the aimed beams 0.9 s
            // apart between the paired volleys.
            yield return 0.3f;
            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            bulletHellHelper.ShootBeam(new Vector2(-10, 64), new Vector2(330, 64));

            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            yield return 0.3f;
            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            bulletHellHelper.ShootBeam(new Vector2(-10, 136), new Vector2(330, 136));
            
            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            yield return 0.3f;
            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            bulletHellHelper.ShootBeam(new Vector2(-10, 88), new Vector2(330, 88));
            
            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            yield return 0.3f;
            yield return 0.3f;

            bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
            bulletHellHelper.ShootBeam(new Vector2(-10, 96), new Vector2(330, 96));
            bulletHellHelper.ShootBeam(new Vector2(-10, 128), new Vector2(330, 128));
            
            yield return 0.3f;

            for (int i = 1; i <= 10; i++)
            {
                bulletHellHelper.ShootBeam(new Vector2(i * 10, -40), new Vector2(i * 10, 160));
                bulletHellHelper.ShootBeam(new Vector2(320 - i * 10, -40), new Vector2(320 - i * 10, 160));
                yield return 0.1f;
                // Adds an aimed beam after the fifth and tenth steps of the closing sweep.
                if (i % 5 == 0)
                {
                    bulletHellHelper.ShootBeam(new Vector2(160, -30), playerPosition());
                }
            }
        }

        private IEnumerator Attack04Sequence()
        {
            if (bulletHellHelper == null || player == null)
                yield break;

            Func<Vector2> playerPosition = () => player.Position - bounds;

            for (int i = 0; i < 5; i++)
            {
                // Both endpoints read the player's X with no yield between them, so the beam is a
                // vertical line through the player's current column.
                bulletHellHelper.ShootBeam(new Vector2(playerPosition().X, -30), new Vector2(playerPosition().X, 180));
                yield return 1f;
            }
            
            for (int i = 0; i < 5; i++)
            {
                bulletHellHelper.ShootBeam(new Vector2(playerPosition().X, -30), new Vector2(playerPosition().X, 180));
                // Adds a horizontal beam through the player's row, making a cross centred on the
                // player.
                bulletHellHelper.ShootBeam(new Vector2(-10, playerPosition().Y), new Vector2(330, playerPosition().Y));
                yield return 1f;
            }
            
            for (int i = 0; i < 5; i++)
            {
                // Four beams sit 10 units either side of the player's column and row, so none
                // passes through the player's position itself.
                bulletHellHelper.ShootBeam(new Vector2(playerPosition().X-10, -30), new Vector2(playerPosition().X-10, 180));
                bulletHellHelper.ShootBeam(new Vector2(playerPosition().X+10, -30), new Vector2(playerPosition().X+10, 180));
                bulletHellHelper.ShootBeam(new Vector2(-10, playerPosition().Y - 10), new Vector2(330, playerPosition().Y - 10));
                bulletHellHelper.ShootBeam(new Vector2(-10, playerPosition().Y + 10), new Vector2(330, playerPosition().Y + 10));
                yield return 1f;
            }

            // This loop has no exit, so the pattern never ends by itself. It fires 40 beams every
            // second until whatever runs the coroutine stops it.
            while (true)
            {
                // Builds a grid with 60-unit spacing around the player. With the player at (100,
                // 50), vertical lines fall at 100, 40, 160, -20, 220 and so on. At i = 0 both
                // beams of each pair coincide on the player's row and column. Offsets reach 540,
                // so many lines fall outside the play area.
                for (int i = 0; i < 10; i++)
                {
                    bulletHellHelper.ShootBeam(new Vector2(playerPosition().X - 60 * i, -30), new Vector2(playerPosition().X - 60 * i, 180));
                    bulletHellHelper.ShootBeam(new Vector2(playerPosition().X + 60 * i, -30), new Vector2(playerPosition().X + 60 * i, 180));
                    bulletHellHelper.ShootBeam(new Vector2(-10, playerPosition().Y - 60 * i), new Vector2(330, playerPosition().Y - 60 * i));
                    bulletHellHelper.ShootBeam(new Vector2(-10, playerPosition().Y + 60 * i), new Vector2(330, playerPosition().Y + 60 * i));
                }

                yield return 1f;
            }
        }
    }
}
