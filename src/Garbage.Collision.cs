/*
 * Resolves collisions for one frame by testing the vehicle of the current game state against each
 * obstacle list with axis-aligned rectangle overlap tests. Each hit subtracts the obstacle's
 * Damage from that vehicle's Health. Most obstacle kinds are spent by zeroing their Health, while
 * projectiles and energy drinks are removed from their lists. A vehicle is marked inactive once
 * its Health drops to zero or below. The state blocks are separate ifs rather than else-ifs, but
 * only the bin and rear loader blocks change gameState and no later block matches the new value,
 * so each call runs at most one block.
 */
using Microsoft.Xna.Framework;

namespace G_MEN
{
public partial class Garbage : Game
{
   /// <summary>
   /// Returns nothing; its results show only through the vehicles' Health and Active, the
   /// obstacles' Health, the projectiles and energydrinks lists, and gameState. Every rectangle is
   /// rebuilt from Position as it stands at the moment of the call, so hits reflect whatever
   /// movement has already been applied before this runs. Each obstacle is tested at most once per
   /// call, but several different obstacles can all hit in the same call and their damage adds up.
   /// </summary>
   private void UpdateCollision()
   {
        // In Playing the player is tested against seven lists: lateputouts, cars, lamps, crows,
        // vans, bluebags and bags. Cans, barricades and projectiles are not checked against the
        // player in this state.
        if (gameState == GameStates.Playing)
       {
           // The player's box is moved 30 right and 24 up from its Position. For example, Position
           // (100.7, 200) gives a box whose top-left corner is (130, 176); the (int) cast
           // truncates 100.7 to 100 before the offset is added. Width and Height are taken from
           // the player unchanged.
           Rectangle playerrec = new Rectangle((int)player.Position.X + 30, (int)player.Position.Y - 24, player.Width, player.Height);

           // The loop walks the list by index and never removes from it, so the count stays fixed
           // for the whole pass and no index adjustment is needed.
           for (int i = 0; i < lateputouts.Count; i++)
           {
               // Late put-outs use their Position as the box corner with no offset, unlike bags
               // and blue bags further down.
               Rectangle lateputoutsRec = new Rectangle((int)lateputouts[i].Position.X, (int)lateputouts[i].Position.Y, lateputouts[i].Width, lateputouts[i].Height);

               // XNA's Intersects needs a true overlap on both axes, so boxes that only touch
               // edges do not collide. For example, a player box whose right edge is 180 does not
               // hit an obstacle whose left edge is exactly 180.
               if (playerrec.Intersects(lateputoutsRec))
               {
                   // Damage is subtracted with no lower bound, so Health can go negative. For
                   // example, Health 3 followed by two overlapping obstacles with Damage 2 each
                   // gives 3 − 2 = 1 and then 1 − 2 = −1 within the same call.
                   player.Health -= lateputouts[i].Damage;
                   // The obstacle is spent by setting its Health to 0 rather than removing it.
                   // This method does not skip obstacles whose Health is already 0, so one that
                   // still overlaps on a later call deals its Damage again.
                   lateputouts[i].Health = 0;

                   // The check runs after every individual hit and does not stop the remaining
                   // loops. An inactive player still collects damage from later overlaps in this
                   // call, and nothing here sets Active back to true.
                   if (player.Health <= 0)
                       player.Active = false;
               }
           }
           // Cars follow the same pattern: an unshifted box, Damage taken, and the car's Health
           // zeroed.
           for (int i = 0; i < cars.Count; i++)
           {
               Rectangle carsRec = new Rectangle((int)cars[i].Position.X, (int)cars[i].Position.Y, cars[i].Width, cars[i].Height);

               if (playerrec.Intersects(carsRec))
               {
                   player.Health -= cars[i].Damage;
                   cars[i].Health = 0;

                   if (player.Health <= 0)
                       player.Active = false;
               }
           }
           // Lamps in this state use a box raised above their Position, as built on the next line.
           for (int i = 0; i < lamps.Count; i++)
           {
               // The lamp's box is shifted 60 up. For example, a lamp at Y 300 with Height 80
               // spans Y 240 to 320 instead of 300 to 380. The same shift appears in the Tandem,
               // Bin and Infinate blocks but not in Pickup, Haulall or Shupak.
               Rectangle lampsRec = new Rectangle((int)lamps[i].Position.X, (int)lamps[i].Position.Y - 60, lamps[i].Width, lamps[i].Height);

               if (playerrec.Intersects(lampsRec))
               {
                   player.Health -= lamps[i].Damage;
                   lamps[i].Health = 0;

                   if (player.Health <= 0)
                       player.Active = false;
               }
           }
           // Crows use an unshifted box here and in every other state block that tests them.
           for (int i = 0; i < crows.Count; i++)
           {
               Rectangle crowsRec = new Rectangle((int)crows[i].Position.X, (int)crows[i].Position.Y, crows[i].Width, crows[i].Height);

               if (playerrec.Intersects(crowsRec))
               {
                   player.Health -= crows[i].Damage;
                   crows[i].Health = 0;

                   if (player.Health <= 0)
                       player.Active = false;
               }
           }
           // Vans are handled like cars: an unshifted box, with the van's Health zeroed on a hit.
           for (int i = 0; i < vans.Count; i++)
           {
               Rectangle vansRec = new Rectangle((int)vans[i].Position.X, (int)vans[i].Position.Y, vans[i].Width, vans[i].Height);

               if (playerrec.Intersects(vansRec))
               {
                   player.Health -= vans[i].Damage;
                   vans[i].Health = 0;

                   if (player.Health <= 0)
                       player.Active = false;
               }
           }
           // Blue bags are tested against the player here, but the Pickup block below does not
           // check them.
           for (int i = 0; i < bluebags.Count; i++)
           {
               // Blue bags are shifted 30 right. For example, Position X 400 gives a left edge of
               // 430, so the player must reach further right to hit one.
               Rectangle bluebagsRec = new Rectangle((int)bluebags[i].Position.X + 30, (int)bluebags[i].Position.Y, bluebags[i].Width, bluebags[i].Height);

               if (playerrec.Intersects(bluebagsRec))
               {
                   player.Health -= bluebags[i].Damage;
                   bluebags[i].Health = 0;

                   if (player.Health <= 0)
                       player.Active = false;
               }
           }
           // Bags come last in the player's sequence and carry the same 30-pixel right shift as
           // blue bags.
           for (int i = 0; i < bags.Count; i++)
           {
               // The box is X + 30 with Y unchanged. For example, a bag at (250, 90) with size
               // 40×40 covers X 280–320 and Y 90–130.
               Rectangle bagsRec = new Rectangle((int)bags[i].Position.X + 30, (int)bags[i].Position.Y, bags[i].Width, bags[i].Height);

               if (playerrec.Intersects(bagsRec))
               {
                   player.Health -= bags[i].Damage;
                   bags[i].Health = 0;

                   if (player.Health <= 0)
                       player.Active = false;
               }
           }
       }

       //Collides with trashbin
       if (gameState == GameStates.Pickup)
       {
           // In Pickup the pickup truck's unshifted box is tested against eight lists: cans,
           // lateputouts, cars, barricades, lamps, crows, vans and bags. Blue bags and projectiles
           // are not tested in this state.
           Rectangle pickuptruckRec = new Rectangle((int)pickuptruck.Position.X, (int)pickuptruck.Position.Y, pickuptruck.Width, pickuptruck.Height);

           // Cans are checked first here. They are not part of the player's set in the Playing
           // block.
           for (int i = 0; i < cans.Count; i++)
           {
               // Can boxes are shifted 30 right, as they are in every block that tests cans.
               Rectangle cansRec = new Rectangle((int)cans[i].Position.X + 30, (int)cans[i].Position.Y, cans[i].Width, cans[i].Height);

               if (pickuptruckRec.Intersects(cansRec))
               {
                   // The truck's Health drops by each can's Damage, and the Active check below
                   // runs after every hit.
                   pickuptruck.Health -= cans[i].Damage;
                   cans[i].Health = 0;

                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }
           // Late put-outs here mirror the Playing block, but they are tested against the truck's
           // box instead of the player's.
           for (int i = 0; i < lateputouts.Count; i++)
           {
               Rectangle lateputoutsRec = new Rectangle((int)lateputouts[i].Position.X, (int)lateputouts[i].Position.Y, lateputouts[i].Width, lateputouts[i].Height);

               if (pickuptruckRec.Intersects(lateputoutsRec))
               {
                   pickuptruck.Health -= lateputouts[i].Damage;
                   lateputouts[i].Health = 0;

                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }
           // Cars use the same unshifted box as in Playing.
           for (int i = 0; i < cars.Count; i++)
           {
               Rectangle carsRec = new Rectangle((int)cars[i].Position.X, (int)cars[i].Position.Y, cars[i].Width, cars[i].Height);

               if (pickuptruckRec.Intersects(carsRec))
               {
                   pickuptruck.Health -= cars[i].Damage;
                   cars[i].Health = 0;

                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }
           // Barricades appear from this state onward and carry the 30-pixel right shift.
           for (int i = 0; i < barricades.Count; i++)
           {
               // For example, a barricade at X 600 with Width 50 covers X 630–680 for this test.
               Rectangle barricadesRec = new Rectangle((int)barricades[i].Position.X + 30, (int)barricades[i].Position.Y, barricades[i].Width, barricades[i].Height);

               if (pickuptruckRec.Intersects(barricadesRec))
               {
                   pickuptruck.Health -= barricades[i].Damage;
                   barricades[i].Health = 0;

                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }
           // Lamps in this block use their Position directly, without the upward shift of 60 used
           // in Playing. As a result, the same lamp occupies a box 60 lower here than in Playing.
           for (int i = 0; i < lamps.Count; i++)
           {
               // A lamp at Y 300 with Height 80 spans Y 300–380 here, compared with 240–320 in
               // Playing.
               Rectangle lampsRec = new Rectangle((int)lamps[i].Position.X, (int)lamps[i].Position.Y, lamps[i].Width, lamps[i].Height);

               if (pickuptruckRec.Intersects(lampsRec))
               {
                   pickuptruck.Health -= lamps[i].Damage;
                   lamps[i].Health = 0;

                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }
           // Crows are handled the same way as in every other block.
           for (int i = 0; i < crows.Count; i++)
           {
               Rectangle crowsRec = new Rectangle((int)crows[i].Position.X, (int)crows[i].Position.Y, crows[i].Width, crows[i].Height);

               if (pickuptruckRec.Intersects(crowsRec))
               {
                   pickuptruck.Health -= crows[i].Damage;
                   crows[i].Health = 0;

                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }
           // Vans are handled the same way as in every other block.
           for (int i = 0; i < vans.Count; i++)
           {
               Rectangle vansRec = new Rectangle((int)vans[i].Position.X, (int)vans[i].Position.Y, vans[i].Width, vans[i].Height);

               if (pickuptruckRec.Intersects(vansRec))
               {
                   pickuptruck.Health -= vans[i].Damage;
                   vans[i].Health = 0;

                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }
           // Bags close the Pickup block with the usual 30-pixel right shift.
           for (int i = 0; i < bags.Count; i++)
           {
               Rectangle bagsRec = new Rectangle((int)bags[i].Position.X + 30, (int)bags[i].Position.Y, bags[i].Width, bags[i].Height);

               if (pickuptruckRec.Intersects(bagsRec))
               {
                   pickuptruck.Health -= bags[i].Damage;
                   bags[i].Health = 0;

                   // When the truck's Health reaches zero or below it is only marked inactive; the
                   // remaining bag iterations still run.
                   if (pickuptruck.Health <= 0)
                       pickuptruck.Active = false;
               }
           }

       }

        //Collides with trash
       if (gameState == GameStates.Haulall)
       {
           // In Haulall the haul-all vehicle's unshifted box is tested against nine lists: cans,
           // lateputouts, barricades, bluebags, cars, lamps, crows, vans and bags. Projectiles are
           // not tested in this state.
           Rectangle haulallRec = new Rectangle((int)haulall.Position.X, (int)haulall.Position.Y, haulall.Width, haulall.Height);

           // Cans are tested first, with the same 30-pixel right shift used elsewhere.
           for (int i = 0; i < cans.Count; i++)
           {
               Rectangle cansRec = new Rectangle((int)cans[i].Position.X + 30, (int)cans[i].Position.Y, cans[i].Width, cans[i].Height);

               if (haulallRec.Intersects(cansRec))
               {
                   // Each overlapping can lowers the vehicle's Health by its own Damage. Two cans
                   // hit in one call cost the sum of their two Damage values.
                   haulall.Health -= cans[i].Damage;
                   cans[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Late put-outs use an unshifted box in this block as well.
           for (int i = 0; i < lateputouts.Count; i++)
           {
               Rectangle lateputoutsRec = new Rectangle((int)lateputouts[i].Position.X, (int)lateputouts[i].Position.Y, lateputouts[i].Width, lateputouts[i].Height);

               if (haulallRec.Intersects(lateputoutsRec))
               {
                   haulall.Health -= lateputouts[i].Damage;
                   lateputouts[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Barricades are tested before blue bags here, which differs from the order in the
           // Pickup block. Because each hit only subtracts, the order of the loops does not change
           // the final Health.
           for (int i = 0; i < barricades.Count; i++)
           {
               // Barricade boxes are shifted 30 right.
               Rectangle barricadesRec = new Rectangle((int)barricades[i].Position.X + 30, (int)barricades[i].Position.Y, barricades[i].Width, barricades[i].Height);
               if (haulallRec.Intersects(barricadesRec))
               {
                   haulall.Health -= barricades[i].Damage;
                   barricades[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Blue bags are included in this block even though Pickup leaves them out.
           for (int i = 0; i < bluebags.Count; i++)
           {
               // A blue bag at X 10 gives a box starting at X 40.
               Rectangle bluebagsRec = new Rectangle((int)bluebags[i].Position.X + 30, (int)bluebags[i].Position.Y, bluebags[i].Width, bluebags[i].Height);

               if (haulallRec.Intersects(bluebagsRec))
               {
                   haulall.Health -= bluebags[i].Damage;
                   bluebags[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Cars use an unshifted box.
           for (int i = 0; i < cars.Count; i++)
           {
               Rectangle carsRec = new Rectangle((int)cars[i].Position.X, (int)cars[i].Position.Y, cars[i].Width, cars[i].Height);

               if (haulallRec.Intersects(carsRec))
               {
                   haulall.Health -= cars[i].Damage;
                   cars[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Lamps here use their plain Position with no vertical shift, the same as in Pickup.
           for (int i = 0; i < lamps.Count; i++)
           {
               Rectangle lampsRec = new Rectangle((int)lamps[i].Position.X, (int)lamps[i].Position.Y, lamps[i].Width, lamps[i].Height);

               if (haulallRec.Intersects(lampsRec))
               {
                   haulall.Health -= lamps[i].Damage;
                   lamps[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Crows use an unshifted box.
           for (int i = 0; i < crows.Count; i++)
           {
               Rectangle crowsRec = new Rectangle((int)crows[i].Position.X, (int)crows[i].Position.Y, crows[i].Width, crows[i].Height);

               if (haulallRec.Intersects(crowsRec))
               {
                   haulall.Health -= crows[i].Damage;
                   crows[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Vans use an unshifted box.
           for (int i = 0; i < vans.Count; i++)
           {
               Rectangle vansRec = new Rectangle((int)vans[i].Position.X, (int)vans[i].Position.Y, vans[i].Width, vans[i].Height);

               if (haulallRec.Intersects(vansRec))
               {
                   haulall.Health -= vans[i].Damage;
                   vans[i].Health = 0;

                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           // Bags use the 30-pixel right shift.
           for (int i = 0; i < bags.Count; i++)
           {
               Rectangle bagsRec = new Rectangle((int)bags[i].Position.X + 30, (int)bags[i].Position.Y, bags[i].Width, bags[i].Height);

               if (haulallRec.Intersects(bagsRec))
               {
                   haulall.Health -= bags[i].Damage;
                   bags[i].Health = 0;

                   // Once Health is at or below zero, Active is cleared, but any further
                   // overlapping bags in this loop still subtract from Health.
                   if (haulall.Health <= 0)
                       haulall.Active = false;
               }
           }
           
       }

       // In Shupak the vehicle's unshifted box is tested against twelve lists: cans, projectiles,
       // hobos, bikes, bluebags, barricades, lateputouts, cars, lamps, crows, vans and bags. This
       // is the first block that handles projectiles.
       if (gameState == GameStates.Shupak)
       {
           Rectangle shupakRec = new Rectangle((int)shupak.Position.X, (int)shupak.Position.Y, shupak.Width, shupak.Height);

           // Cans use the usual 30-pixel right shift.
           for (int i = 0; i < cans.Count; i++)
           {
               Rectangle cansRec = new Rectangle((int)cans[i].Position.X + 30, (int)cans[i].Position.Y, cans[i].Width, cans[i].Height);

               if (shupakRec.Intersects(cansRec))
               {
                   shupak.Health -= cans[i].Damage;
                   cans[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Projectiles are removed from the list when they hit, so this loop has to adjust its
           // index on every removal.
           for (int i = 0; i < projectiles.Count; i++) // Hit by projectile
           {
               // Projectile boxes use their Position with no offset.
               Rectangle projectileRec = new Rectangle((int)projectiles[i].Position.X, (int)projectiles[i].Position.Y, projectiles[i].Width, projectiles[i].Height);

               if (shupakRec.Intersects(projectileRec))
               {
                   // The projectile's Damage is read before RemoveAt, because once the element is
                   // removed, index i refers to the next projectile.
                   shupak.Health -= projectiles[i].Damage;
                   // Removing the element shifts every later projectile down by one index.
                   projectiles.RemoveAt(i);
                   // Stepping i back means the projectile that just moved into slot i is still
                   // tested. For example, with three projectiles and a hit at index 1, removal
                   // moves the old index 2 to index 1, i becomes 0, and the loop's i++ brings it
                   // back to 1.
                   i--;
                   // One sound plays for each projectile hit, so several hits in one call play it
                   // several times.
                   shotsound.Play();
                   // The Active check comes after the removal and the sound, so the projectile
                   // that brings Health to zero is still consumed and still plays the sound.
                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Hobos use an unshifted box; their Health is zeroed on a hit rather than the hobo
           // being removed.
           for (int i = 0; i < hobos.Count; i++)
           {
               Rectangle hobosRec = new Rectangle((int)hobos[i].Position.X, (int)hobos[i].Position.Y, hobos[i].Width, hobos[i].Height);

               if (shupakRec.Intersects(hobosRec))
               {
                   shupak.Health -= hobos[i].Damage;
                   hobos[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Bikes use an unshifted box.
           for (int i = 0; i < bikes.Count; i++)
           {
               Rectangle bikesRec = new Rectangle((int)bikes[i].Position.X, (int)bikes[i].Position.Y, bikes[i].Width, bikes[i].Height);
               // A hit requires a true overlap; a bike whose edge only touches the vehicle's box
               // deals no damage.
               if (shupakRec.Intersects(bikesRec))
               {
                   shupak.Health -= bikes[i].Damage;
                   bikes[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Blue bags use the 30-pixel right shift.
           for (int i = 0; i < bluebags.Count; i++)
           {
               Rectangle bluebagsRec = new Rectangle((int)bluebags[i].Position.X + 30, (int)bluebags[i].Position.Y, bluebags[i].Width, bluebags[i].Height);

               if (shupakRec.Intersects(bluebagsRec))
               {
                   shupak.Health -= bluebags[i].Damage;
                   bluebags[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }

           // Barricades use the 30-pixel right shift.
           for (int i = 0; i < barricades.Count; i++)
           {
               Rectangle barricadesRec = new Rectangle((int)barricades[i].Position.X + 30, (int)barricades[i].Position.Y, barricades[i].Width, barricades[i].Height);

               if (shupakRec.Intersects(barricadesRec))
               {
                   shupak.Health -= barricades[i].Damage;
                   barricades[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Late put-outs use an unshifted box.
           for (int i = 0; i < lateputouts.Count; i++)
           {
               Rectangle lateputoutsRec = new Rectangle((int)lateputouts[i].Position.X, (int)lateputouts[i].Position.Y, lateputouts[i].Width, lateputouts[i].Height);

               if (shupakRec.Intersects(lateputoutsRec))
               {
                   shupak.Health -= lateputouts[i].Damage;
                   lateputouts[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Cars use an unshifted box.
           for (int i = 0; i < cars.Count; i++)
           {
               Rectangle carsRec = new Rectangle((int)cars[i].Position.X, (int)cars[i].Position.Y, cars[i].Width, cars[i].Height);

               if (shupakRec.Intersects(carsRec))
               {
                   shupak.Health -= cars[i].Damage;
                   cars[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Lamps in this block have no vertical shift, matching Pickup and Haulall.
           for (int i = 0; i < lamps.Count; i++)
           {
               Rectangle lampsRec = new Rectangle((int)lamps[i].Position.X, (int)lamps[i].Position.Y, lamps[i].Width, lamps[i].Height);

               if (shupakRec.Intersects(lampsRec))
               {
                   shupak.Health -= lamps[i].Damage;
                   lamps[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Crows use an unshifted box.
           for (int i = 0; i < crows.Count; i++)
           {
               Rectangle crowsRec = new Rectangle((int)crows[i].Position.X, (int)crows[i].Position.Y, crows[i].Width, crows[i].Height);

               if (shupakRec.Intersects(crowsRec))
               {
                   shupak.Health -= crows[i].Damage;
                   crows[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Vans use an unshifted box.
           for (int i = 0; i < vans.Count; i++)
           {
               Rectangle vansRec = new Rectangle((int)vans[i].Position.X, (int)vans[i].Position.Y, vans[i].Width, vans[i].Height);

               if (shupakRec.Intersects(vansRec))
               {
                   shupak.Health -= vans[i].Damage;
                   vans[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
           // Bags use the 30-pixel right shift.
           for (int i = 0; i < bags.Count; i++)
           {
               Rectangle bagsRec = new Rectangle((int)bags[i].Position.X + 30, (int)bags[i].Position.Y, bags[i].Width, bags[i].Height);

               if (shupakRec.Intersects(bagsRec))
               {
                   shupak.Health -= bags[i].Damage;
                   bags[i].Health = 0;

                   if (shupak.Health <= 0)
                       shupak.Active = false;
               }
           }
       }

       // In Tandem the tandem vehicle's unshifted box is tested against thirteen lists. These are
       // projectiles, bikes, hobos, cans, bees, bluebags, barricades, lateputouts, cars, lamps,
       // crows, vans and bags.
       if (gameState == GameStates.Tandem)
       {
           Rectangle tandemRec = new Rectangle((int)tandem.Position.X, (int)tandem.Position.Y, tandem.Width, tandem.Height);

           // Projectile hits remove the projectile, so the index handling matches the Shupak
           // block.
           for (int i = 0; i < projectiles.Count; i++) // Hit by projectile
           {
               Rectangle projectileRec = new Rectangle((int)projectiles[i].Position.X, (int)projectiles[i].Position.Y, projectiles[i].Width, projectiles[i].Height);

               if (tandemRec.Intersects(projectileRec))
               {
                   // Damage is taken from the projectile before it is removed.
                   tandem.Health -= projectiles[i].Damage;
                   // Removal shifts later projectiles down, and the i-- on the next line keeps the
                   // loop from skipping the one that moved into slot i.
                   projectiles.RemoveAt(i);
                   i--;
                   // A sound plays for each projectile that hits.
                   shotsound.Play();
                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Bikes use an unshifted box.
           for (int i = 0; i < bikes.Count; i++)
           {
               Rectangle bikesRec = new Rectangle((int)bikes[i].Position.X, (int)bikes[i].Position.Y, bikes[i].Width, bikes[i].Height);

               if (tandemRec.Intersects(bikesRec))
               {
                   tandem.Health -= bikes[i].Damage;
                   bikes[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Hobos use an unshifted box.
           for (int i = 0; i < hobos.Count; i++)
           {
               Rectangle hobosRec = new Rectangle((int)hobos[i].Position.X, (int)hobos[i].Position.Y, hobos[i].Width, hobos[i].Height);

               if (tandemRec.Intersects(hobosRec))
               {
                   tandem.Health -= hobos[i].Damage;
                   hobos[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Cans use the 30-pixel right shift.
           for (int i = 0; i < cans.Count; i++)
           {
               Rectangle cansRec = new Rectangle((int)cans[i].Position.X + 30, (int)cans[i].Position.Y, cans[i].Width, cans[i].Height);

               if (tandemRec.Intersects(cansRec))
               {
                   tandem.Health -= cans[i].Damage;
                   cans[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Bees first appear in this block, with a box shifted 30 right. For example, a bee at X
           // 700 is tested from X 730.
           for (int i = 0; i < bees.Count; i++)
           {
               Rectangle beesRec = new Rectangle((int)bees[i].Position.X + 30, (int)bees[i].Position.Y, bees[i].Width, bees[i].Height);

               if (tandemRec.Intersects(beesRec))
               {
                   tandem.Health -= bees[i].Damage;
                   bees[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Blue bags use the 30-pixel right shift.
           for (int i = 0; i < bluebags.Count; i++)
           {
               Rectangle bluebagsRec = new Rectangle((int)bluebags[i].Position.X + 30, (int)bluebags[i].Position.Y, bluebags[i].Width, bluebags[i].Height);
               if (tandemRec.Intersects(bluebagsRec))
               {
                   tandem.Health -= bluebags[i].Damage;
                   bluebags[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
               

           }
           // Barricades use the 30-pixel right shift.
           for (int i = 0; i < barricades.Count; i++)
           {
               Rectangle barricadesRec = new Rectangle((int)barricades[i].Position.X + 30, (int)barricades[i].Position.Y, barricades[i].Width, barricades[i].Height);
               if (tandemRec.Intersects(barricadesRec))
               {
                   tandem.Health -= barricades[i].Damage;
                   barricades[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Late put-outs use an unshifted box.
           for (int i = 0; i < lateputouts.Count; i++)
           {
               Rectangle lateputoutsRec = new Rectangle((int)lateputouts[i].Position.X, (int)lateputouts[i].Position.Y, lateputouts[i].Width, lateputouts[i].Height);

               if (tandemRec.Intersects(lateputoutsRec))
               {
                   tandem.Health -= lateputouts[i].Damage;
                   lateputouts[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Cars use an unshifted box.
           for (int i = 0; i < cars.Count; i++)
           {
               Rectangle carsRec = new Rectangle((int)cars[i].Position.X, (int)cars[i].Position.Y, cars[i].Width, cars[i].Height);

               if (tandemRec.Intersects(carsRec))
               {
                   tandem.Health -= cars[i].Damage;
                   cars[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Lamps use the same 60-up shift as the Playing block, so they sit higher here than in
           // Shupak.
           for (int i = 0; i < lamps.Count; i++)
           {
               // A lamp at Y 500 is tested from Y 440.
               Rectangle lampsRec = new Rectangle((int)lamps[i].Position.X, (int)lamps[i].Position.Y - 60, lamps[i].Width, lamps[i].Height);

               if (tandemRec.Intersects(lampsRec))
               {
                   tandem.Health -= lamps[i].Damage;
                   lamps[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Crows use an unshifted box.
           for (int i = 0; i < crows.Count; i++)
           {
               Rectangle crowsRec = new Rectangle((int)crows[i].Position.X, (int)crows[i].Position.Y, crows[i].Width, crows[i].Height);

               if (tandemRec.Intersects(crowsRec))
               {
                   tandem.Health -= crows[i].Damage;
                   crows[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Vans use an unshifted box.
           for (int i = 0; i < vans.Count; i++)
           {
               Rectangle vansRec = new Rectangle((int)vans[i].Position.X, (int)vans[i].Position.Y, vans[i].Width, vans[i].Height);

               if (tandemRec.Intersects(vansRec))
               {
                   tandem.Health -= vans[i].Damage;
                   vans[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
           // Bags use the 30-pixel right shift.
           for (int i = 0; i < bags.Count; i++)
           {
               Rectangle bagsRec = new Rectangle((int)bags[i].Position.X + 30, (int)bags[i].Position.Y, bags[i].Width, bags[i].Height);

               if (tandemRec.Intersects(bagsRec))
               {
                   tandem.Health -= bags[i].Damage;
                   bags[i].Health = 0;

                   if (tandem.Health <= 0)
                       tandem.Active = false;
               }
           }
       }

       // Both states test the same bin object, so entering EnergyDrink keeps bin collisions
       // running. This block tests seventeen lists: projectiles, energydrinks, bikes, hydrants,
       // hobos, cans, garbagebins, recyclebins, bees, bluebags, barricades, lateputouts, cars,
       // lamps, crows, vans and bags.
       if (gameState == GameStates.Bin || gameState == GameStates.EnergyDrink) // Logic for bin vs max bin
       {
           // The bin's box uses its Position directly with no offset.
           Rectangle BinRec = new Rectangle((int)bin.Position.X, (int)bin.Position.Y, bin.Width, bin.Height);

           // Projectile hits are handled as in the Shupak and Tandem blocks: damage, removal,
           // index step-back, then the sound.
           for (int i = 0; i < projectiles.Count; i++) // Hit by projectile
           {
               Rectangle projectileRec = new Rectangle((int)projectiles[i].Position.X, (int)projectiles[i].Position.Y, projectiles[i].Width, projectiles[i].Height);

               if (BinRec.Intersects(projectileRec))
               {
                   // The projectile's Damage is read before RemoveAt invalidates index i.
                   bin.Health -= projectiles[i].Damage;
                   projectiles.RemoveAt(i);
                   // Stepping i back keeps the projectile that moved into slot i from being
                   // skipped.
                   i--;
                   shotsound.Play();
                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Energy drinks are removed on contact and change the game state. Like projectiles,
           // they need the index step-back.
           for (int i = 0; i < energydrinks.Count; i++)
           {
               // Energy drink boxes here are shifted 30 right. For example, a drink at X 900 is
               // tested from X 930.
               Rectangle energydrinkRec = new Rectangle((int)energydrinks[i].Position.X + 30, (int)energydrinks[i].Position.Y, energydrinks[i].Width, energydrinks[i].Height);

               if (BinRec.Intersects(energydrinkRec))
               {
                   // The drink's Damage is applied to the bin's Health the same way as any other
                   // obstacle.
                   bin.Health -= energydrinks[i].Damage;
                   // The state switch takes effect immediately. The rest of this block still runs
                   // because its condition was checked on entry. If the state is already
                   // EnergyDrink, this leaves it unchanged.
                   gameState = GameStates.EnergyDrink;
                   // The drink is removed rather than having its Health zeroed, so it cannot
                   // trigger again on a later call.
                   energydrinks.RemoveAt(i);
                   // Stepping i back keeps the next drink, now at index i, from being skipped.
                   i--;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }

           }
           // Bikes use an unshifted box.
           for (int i = 0; i < bikes.Count; i++)
           {
               Rectangle bikesRec = new Rectangle((int)bikes[i].Position.X, (int)bikes[i].Position.Y, bikes[i].Width, bikes[i].Height);

               if (BinRec.Intersects(bikesRec))
               {
                   bin.Health -= bikes[i].Damage;
                   bikes[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Hydrants appear only in this block and in Infinate; their box is shifted 30 right.
           for (int i = 0; i < hydrants.Count; i++)
           {
               Rectangle hydrantsRec = new Rectangle((int)hydrants[i].Position.X + 30, (int)hydrants[i].Position.Y, hydrants[i].Width, hydrants[i].Height);

               if (BinRec.Intersects(hydrantsRec))
               {
                   bin.Health -= hydrants[i].Damage;
                   hydrants[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Hobos use an unshifted box.
           for (int i = 0; i < hobos.Count; i++)
           {
               Rectangle hobosRec = new Rectangle((int)hobos[i].Position.X, (int)hobos[i].Position.Y, hobos[i].Width, hobos[i].Height);

               if (BinRec.Intersects(hobosRec))
               {
                   bin.Health -= hobos[i].Damage;
                   hobos[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Cans use the 30-pixel right shift.
           for (int i = 0; i < cans.Count; i++)
           {
               Rectangle cansRec = new Rectangle((int)cans[i].Position.X + 30, (int)cans[i].Position.Y, cans[i].Width, cans[i].Height);

               if (BinRec.Intersects(cansRec))
               {
                   bin.Health -= cans[i].Damage;
                   cans[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Garbage bins use an unshifted box; their Health is zeroed on a hit.
           for (int i = 0; i < garbagebins.Count; i++)
           {
               Rectangle garbagebinsRec = new Rectangle((int)garbagebins[i].Position.X, (int)garbagebins[i].Position.Y, garbagebins[i].Width, garbagebins[i].Height);

               if (BinRec.Intersects(garbagebinsRec))
               {
                   bin.Health -= garbagebins[i].Damage;
                   garbagebins[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Recycle bins are handled the same way as garbage bins.
           for (int i = 0; i < recyclebins.Count; i++)
           {
               Rectangle recyclebinsRec = new Rectangle((int)recyclebins[i].Position.X, (int)recyclebins[i].Position.Y, recyclebins[i].Width, recyclebins[i].Height);

               if (BinRec.Intersects(recyclebinsRec))
               {
                   bin.Health -= recyclebins[i].Damage;
                   recyclebins[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Bees use the 30-pixel right shift.
           for (int i = 0; i < bees.Count; i++)
           {
               Rectangle beesRec = new Rectangle((int)bees[i].Position.X + 30, (int)bees[i].Position.Y, bees[i].Width, bees[i].Height);

               if (BinRec.Intersects(beesRec))
               {
                   bin.Health -= bees[i].Damage;
                   bees[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Blue bags use the 30-pixel right shift.
           for (int i = 0; i < bluebags.Count; i++)
           {
               Rectangle bluebagsRec = new Rectangle((int)bluebags[i].Position.X + 30, (int)bluebags[i].Position.Y, bluebags[i].Width, bluebags[i].Height);
               if (BinRec.Intersects(bluebagsRec))
               {
                   bin.Health -= bluebags[i].Damage;
                   bluebags[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Barricades use the 30-pixel right shift.
           for (int i = 0; i < barricades.Count; i++)
           {
               Rectangle barricadesRec = new Rectangle((int)barricades[i].Position.X + 30, (int)barricades[i].Position.Y, barricades[i].Width, barricades[i].Height);
               if (BinRec.Intersects(barricadesRec))
               {
                   bin.Health -= barricades[i].Damage;
                   barricades[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Late put-outs use an unshifted box.
           for (int i = 0; i < lateputouts.Count; i++)
           {
               Rectangle lateputoutsRec = new Rectangle((int)lateputouts[i].Position.X, (int)lateputouts[i].Position.Y, lateputouts[i].Width, lateputouts[i].Height);

               if (BinRec.Intersects(lateputoutsRec))
               {
                   bin.Health -= lateputouts[i].Damage;
                   lateputouts[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Cars use an unshifted box.
           for (int i = 0; i < cars.Count; i++)
           {
               Rectangle carsRec = new Rectangle((int)cars[i].Position.X, (int)cars[i].Position.Y, cars[i].Width, cars[i].Height);

               if (BinRec.Intersects(carsRec))
               {
                   bin.Health -= cars[i].Damage;
                   cars[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Lamps use the 60-up shift here, as in Playing and Tandem.
           for (int i = 0; i < lamps.Count; i++)
           {
               Rectangle lampsRec = new Rectangle((int)lamps[i].Position.X, (int)lamps[i].Position.Y - 60, lamps[i].Width, lamps[i].Height);

               if (BinRec.Intersects(lampsRec))
               {
                   bin.Health -= lamps[i].Damage;
                   lamps[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Crows use an unshifted box.
           for (int i = 0; i < crows.Count; i++)
           {
               Rectangle crowsRec = new Rectangle((int)crows[i].Position.X, (int)crows[i].Position.Y, crows[i].Width, crows[i].Height);

               if (BinRec.Intersects(crowsRec))
               {
                   bin.Health -= crows[i].Damage;
                   crows[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Vans use an unshifted box.
           for (int i = 0; i < vans.Count; i++)
           {
               Rectangle vansRec = new Rectangle((int)vans[i].Position.X, (int)vans[i].Position.Y, vans[i].Width, vans[i].Height);

               if (BinRec.Intersects(vansRec))
               {
                   bin.Health -= vans[i].Damage;
                   vans[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
           // Bags use the 30-pixel right shift.
           for (int i = 0; i < bags.Count; i++)
           {
               Rectangle bagsRec = new Rectangle((int)bags[i].Position.X + 30, (int)bags[i].Position.Y, bags[i].Width, bags[i].Height);

               if (BinRec.Intersects(bagsRec))
               {
                   bin.Health -= bags[i].Damage;
                   bags[i].Health = 0;

                   if (bin.Health <= 0)
                       bin.Active = false;
               }
           }
       }

       // In Infinate the rear loader's unshifted box is tested against the same seventeen lists as
       // the bin block, in the same order. This is the last block, so a state change made inside
       // it is not picked up by any other block during this call.
       if (gameState == GameStates.Infinate)
       {
           Rectangle rearloaderRec = new Rectangle((int)rearloader.Position.X, (int)rearloader.Position.Y, rearloader.Width, rearloader.Height);

           // Projectile handling matches the earlier blocks: damage is read first, then the
           // projectile is removed, i is stepped back, and the sound plays.
           for (int i = 0; i < projectiles.Count; i++) // Hit by projectile
           {
               Rectangle projectileRec = new Rectangle((int)projectiles[i].Position.X, (int)projectiles[i].Position.Y, projectiles[i].Width, projectiles[i].Height);

               if (rearloaderRec.Intersects(projectileRec))
               {
                   // Damage is read before the element is removed from the list.
                   rearloader.Health -= projectiles[i].Damage;
                   projectiles.RemoveAt(i);
                   // Stepping i back keeps the projectile that shifted into slot i from being
                   // skipped.
                   i--;
                   shotsound.Play();
                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Energy drinks switch the game state here as well, but they are tested against the
           // rear loader's box.
           for (int i = 0; i < energydrinks.Count; i++)
           {
               // Unlike the bin block, the drink's box here has no 30-pixel right shift. The same
               // drink at X 900 is tested from X 900 here but from X 930 against the bin.
               Rectangle energydrinkRec = new Rectangle((int)energydrinks[i].Position.X, (int)energydrinks[i].Position.Y, energydrinks[i].Width, energydrinks[i].Height);

               if (rearloaderRec.Intersects(energydrinkRec))
               {
                   rearloader.Health -= energydrinks[i].Damage;
                   // After this switch, the next call runs the Bin/EnergyDrink block, which tests
                   // the bin's rectangle instead of the rear loader's. The remaining loops in this
                   // block still finish during the current call.
                   gameState = GameStates.EnergyDrink;
                   // The drink is removed, and the i-- that follows keeps the next drink from
                   // being skipped.
                   energydrinks.RemoveAt(i);
                   i--;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }

           }
           // Bikes use an unshifted box.
           for (int i = 0; i < bikes.Count; i++)
           {
               Rectangle bikesRec = new Rectangle((int)bikes[i].Position.X, (int)bikes[i].Position.Y, bikes[i].Width, bikes[i].Height);

               if (rearloaderRec.Intersects(bikesRec))
               {
                   rearloader.Health -= bikes[i].Damage;
                   bikes[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Hydrants use the 30-pixel right shift.
           for (int i = 0; i < hydrants.Count; i++)
           {
               Rectangle hydrantsRec = new Rectangle((int)hydrants[i].Position.X + 30, (int)hydrants[i].Position.Y, hydrants[i].Width, hydrants[i].Height);

               if (rearloaderRec.Intersects(hydrantsRec))
               {
                   rearloader.Health -= hydrants[i].Damage;
                   hydrants[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Hobos use an unshifted box.
           for (int i = 0; i < hobos.Count; i++)
           {
               Rectangle hobosRec = new Rectangle((int)hobos[i].Position.X, (int)hobos[i].Position.Y, hobos[i].Width, hobos[i].Height);

               if (rearloaderRec.Intersects(hobosRec))
               {
                   rearloader.Health -= hobos[i].Damage;
                   hobos[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Cans use the 30-pixel right shift.
           for (int i = 0; i < cans.Count; i++)
           {
               Rectangle cansRec = new Rectangle((int)cans[i].Position.X + 30, (int)cans[i].Position.Y, cans[i].Width, cans[i].Height);

               if (rearloaderRec.Intersects(cansRec))
               {
                   rearloader.Health -= cans[i].Damage;
                   cans[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Garbage bins use an unshifted box.
           for (int i = 0; i < garbagebins.Count; i++)
           {
               Rectangle garbagebinsRec = new Rectangle((int)garbagebins[i].Position.X, (int)garbagebins[i].Position.Y, garbagebins[i].Width, garbagebins[i].Height);

               if (rearloaderRec.Intersects(garbagebinsRec))
               {
                   rearloader.Health -= garbagebins[i].Damage;
                   garbagebins[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Recycle bins use an unshifted box.
           for (int i = 0; i < recyclebins.Count; i++)
           {
               Rectangle recyclebinsRec = new Rectangle((int)recyclebins[i].Position.X, (int)recyclebins[i].Position.Y, recyclebins[i].Width, recyclebins[i].Height);

               if (rearloaderRec.Intersects(recyclebinsRec))
               {
                   rearloader.Health -= recyclebins[i].Damage;
                   recyclebins[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Bees use the 30-pixel right shift.
           for (int i = 0; i < bees.Count; i++)
           {
               Rectangle beesRec = new Rectangle((int)bees[i].Position.X + 30, (int)bees[i].Position.Y, bees[i].Width, bees[i].Height);

               if (rearloaderRec.Intersects(beesRec))
               {
                   rearloader.Health -= bees[i].Damage;
                   bees[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Blue bags use the 30-pixel right shift.
           for (int i = 0; i < bluebags.Count; i++)
           {
               Rectangle bluebagsRec = new Rectangle((int)bluebags[i].Position.X + 30, (int)bluebags[i].Position.Y, bluebags[i].Width, bluebags[i].Height);
               if (rearloaderRec.Intersects(bluebagsRec))
               {
                   rearloader.Health -= bluebags[i].Damage;
                   bluebags[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Barricades use the 30-pixel right shift.
           for (int i = 0; i < barricades.Count; i++)
           {
               Rectangle barricadesRec = new Rectangle((int)barricades[i].Position.X + 30, (int)barricades[i].Position.Y, barricades[i].Width, barricades[i].Height);
               if (rearloaderRec.Intersects(barricadesRec))
               {
                   rearloader.Health -= barricades[i].Damage;
                   barricades[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Late put-outs use an unshifted box.
           for (int i = 0; i < lateputouts.Count; i++)
           {
               Rectangle lateputoutsRec = new Rectangle((int)lateputouts[i].Position.X, (int)lateputouts[i].Position.Y, lateputouts[i].Width, lateputouts[i].Height);

               if (rearloaderRec.Intersects(lateputoutsRec))
               {
                   rearloader.Health -= lateputouts[i].Damage;
                   lateputouts[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Cars use an unshifted box.
           for (int i = 0; i < cars.Count; i++)
           {
               Rectangle carsRec = new Rectangle((int)cars[i].Position.X, (int)cars[i].Position.Y, cars[i].Width, cars[i].Height);

               if (rearloaderRec.Intersects(carsRec))
               {
                   rearloader.Health -= cars[i].Damage;
                   cars[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Lamps use the 60-up shift, matching the bin block.
           for (int i = 0; i < lamps.Count; i++)
           {
               // A lamp at Y 120 is tested from Y 60.
               Rectangle lampsRec = new Rectangle((int)lamps[i].Position.X, (int)lamps[i].Position.Y - 60, lamps[i].Width, lamps[i].Height);

               if (rearloaderRec.Intersects(lampsRec))
               {
                   rearloader.Health -= lamps[i].Damage;
                   lamps[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Crows use an unshifted box.
           for (int i = 0; i < crows.Count; i++)
           {
               Rectangle crowsRec = new Rectangle((int)crows[i].Position.X, (int)crows[i].Position.Y, crows[i].Width, crows[i].Height);

               if (rearloaderRec.Intersects(crowsRec))
               {
                   rearloader.Health -= crows[i].Damage;
                   crows[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Vans use an unshifted box.
           for (int i = 0; i < vans.Count; i++)
           {
               Rectangle vansRec = new Rectangle((int)vans[i].Position.X, (int)vans[i].Position.Y, vans[i].Width, vans[i].Height);

               if (rearloaderRec.Intersects(vansRec))
               {
                   rearloader.Health -= vans[i].Damage;
                   vans[i].Health = 0;

                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
           // Bags close the last block with the 30-pixel right shift.
           for (int i = 0; i < bags.Count; i++)
           {
               Rectangle bagsRec = new Rectangle((int)bags[i].Position.X + 30, (int)bags[i].Position.Y, bags[i].Width, bags[i].Height);

               if (rearloaderRec.Intersects(bagsRec))
               {
                   rearloader.Health -= bags[i].Damage;
                   bags[i].Health = 0;

                   // The rear loader is marked inactive once its Health is at or below zero. As in
                   // every other block, the remaining iterations still run after that.
                   if (rearloader.Health <= 0)
                       rearloader.Active = false;
               }
           }
       }
        
    }
}
}
