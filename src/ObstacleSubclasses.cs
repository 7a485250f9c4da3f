/*
 * Level objects that override the Obstacle hooks to give each its own effect: a block that falls
 * after being touched, a spring that bounces and animates, a boost that speeds up horizontal
 * motion, a goal that sets the win state, a platform that moves to and fro, and a saw that kills
 * on any contact. Each constructor repeats the base assignments and then sets its own image or
 * collision box. Collision hooks act on the player's values passed by ref, while OnTick moves or
 * animates the object itself through the protected setters.
 */
using System;
using System.Drawing;

namespace Game_2d_
{
    public class FallingBlock : Obstacle
    {
        /// <summary>
        /// Spawn point that reset returns to.
        /// </summary>
        int xCoorO = 0;
        int yCoorO = 0;
        bool touched = false;
        /// <summary>
        /// Works first as a countdown and then as the fall speed. It starts at -10 and, once the
        /// block is touched, rises by 1 per tick until it is positive; only positive values move
        /// the block.
        /// </summary>
        int speed = -10;
        int timer = 0;
        public FallingBlock(int x_Coordinate, int y_Coordinate, int x_size, int y_size, Bitmap file) : base(x_Coordinate, y_Coordinate, x_size, y_size,file)
        {
            xCoorO=xCoor=x_Coordinate;
            yCoorO=yCoor = y_Coordinate;
            xsize = x_size;
            ysize = y_size;
            image = new Bitmap(Properties.Resources.FallingBlock, xsize, ysize);
        }
        public override void CollideTop(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            // touched is set before the test, so a top contact during the fall hands the block's
            // speed to the player's ySpeed and carries the player down with it. Before the fall
            // the player simply stands on the block.
            touched = true;
            ySpeed = 0;
            if (touched == true && speed > 0)
            {
                ySpeed = ySpeed + speed;
            }
        }
        /// <summary>
        /// Restores the spawn state, so the block hangs in place and waits for a touch again.
        /// </summary>
        public override void reset()
        {
            speed = -10;
            timer = 0;
            xCoor = xCoorO;
            yCoor = yCoorO;
            touched = false;

        }

        public override void CollideSide(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            touched = true;
            xSpeed = 0;
        }
        /// <summary>
        /// Worked through: after the first touch, ticks 1–10 take speed from -10 to 0 and tick 11
        /// makes it 1. From then on the block moves down by speed each tick, and speed grows by 1
        /// every second tick (1, 2, 2, 3, 3…).
        /// </summary>
        public override void OnTick()
        {
            if (touched == true)
            {
                if (speed > 0)
                {
                    timer++;
                    if (timer == 2)
                    {
                        speed = speed + 1;
                        timer = 0;
                    }
                    yCoor = yCoor + speed;
                }
                else
                {
                    speed = speed + 1;
                }
            }
            
        }
    }
    public class JumpBoost : Obstacle
    {
        /// <summary>
        /// 19 is the resting value; a collision sets it to 0, and OnTick plays the bounce frames
        /// until it counts back to 19.
        /// </summary>
        int timer = 19;
        /// <summary>
        /// Top and height of the spring's full cell; at rest the collision box is only the bottom
        /// third of it.
        /// </summary>
        int YReal = 0;
        int yRSize = 0;
        public JumpBoost(int x_Coordinate, int y_Coordinate, int x_size, int y_size, Bitmap file) : base(x_Coordinate, y_Coordinate, x_size, y_size,file)
        {   YReal=y_Coordinate;
            yRSize = y_size;

            // Example: a y_size of 50 gives a box 16 high, placed 32 below the cell top.
            int y_real_size = yRSize / 3;
            xCoor = x_Coordinate;
            yCoor = y_Coordinate + (y_real_size * 2);
            xsize = x_size;
            ysize = y_real_size;
            image = new Bitmap(Properties.Resources.Spring_1, xsize, ysize);
        }
        public override void CollideTop(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            // Reverses the vertical speed and takes 2 off: landing at 10 sends the player up at
            // -8.
            ySpeed = -(ySpeed - 2);
            timer = 0;
        }
        public override void CollideSide(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            // A side hit launches the player upward at a fixed 20.
            ySpeed = -20;
            timer = 0;
        }
        /// <summary>
        /// Frames advance every two ticks: timer 0–1 shows the compressed Spring_1, 2–3 Spring_2 at
        /// full height, and so on up to 14–15 Spring_8. At 16 the box shrinks again and timer jumps
        /// to 18, and the increment makes it 19, so playback stops.
        /// </summary>
        public override void OnTick()
        {
            // The frame shown until now is released once a new one replaces it.
            Bitmap previous = image;
            if (timer != 19)
            {
                if (timer < 2)
                {
                    int y_real_size = yRSize / 3;
                    yCoor = YReal + (y_real_size * 2);
                    ysize = y_real_size;
                    using (Bitmap frame = Properties.Resources.Spring_1) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 4)
                {
                    using (Bitmap frame = Properties.Resources.Spring_2) image = new Bitmap(frame, xsize, ysize);
                    yCoor = YReal;
                    ysize = yRSize;
                }
                else if (timer < 6)
                {
                    using (Bitmap frame = Properties.Resources.Spring_3) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 8)
                {
                    using (Bitmap frame = Properties.Resources.Spring_4) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 10)
                {
                    using (Bitmap frame = Properties.Resources.Spring_5) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 12)
                {
                    using (Bitmap frame = Properties.Resources.Spring_6) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 14)
                {
                    using (Bitmap frame = Properties.Resources.Spring_7) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 16)
                {
                    using (Bitmap frame = Properties.Resources.Spring_8) image = new Bitmap(frame, xsize, ysize);
                    yCoor = YReal;
                    ysize = yRSize;
                }
                else
                {
                    int y_real_size = yRSize / 3;
                    yCoor = YReal + (y_real_size * 2);
                    ysize = y_real_size;
                    using (Bitmap frame = Properties.Resources.Spring_1) image = new Bitmap(frame, xsize, ysize);
                    timer = 18;
                }
                timer++;
            }
            if (image != previous)
            {
                previous.Dispose();
            }
        }
    }
    public class SpeedBoost : Obstacle
    {
        public SpeedBoost(int x_Coordinate, int y_Coordinate, int x_size, int y_size, Bitmap file) : base(x_Coordinate, y_Coordinate, x_size, y_size,file)
        {
            xCoor = x_Coordinate;
            yCoor = y_Coordinate;
            xsize = x_size;
            ysize = y_size;
            image = new Bitmap(Properties.Resources.SpeedBoost, xsize, ysize);
        }
        /// <summary>
        /// Adds 2 to the speed's size in its current direction, so 5 becomes 7 and -5 becomes -7,
        /// while a player standing still at 0 gets nothing. The increase repeats for each top
        /// contact reported.
        /// </summary>
        public override void CollideTop(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            ySpeed = 0;
            if (xSpeed > 0)
            {
                xSpeed = xSpeed + 2;
            }
            else if (xSpeed<0)
            {
                xSpeed = xSpeed - 2;
            }
        }
    }
    public class Win : Obstacle
    {
        public Win(int x_Coordinate, int y_Coordinate, int x_size, int y_size, Bitmap file) : base(x_Coordinate, y_Coordinate, x_size, y_size,file)
        {
            xCoor = x_Coordinate;
            yCoor = y_Coordinate;
            xsize = x_size;
            ysize = y_size;
            image = new Bitmap(Properties.Resources.Chrome_red_painted_swatch_203_FB, xsize, ysize);
        }
        /// <summary>
        /// Only a top contact wins; sides and bottom keep the base behaviour.
        /// </summary>
        public override void CollideTop(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            WinState = "Win";
        }
    }
    /// <summary>
    /// Platform moving back and forth between start and final point, changing direction every
    /// cycleTime ticks.
    /// </summary>
    public class Moving : Obstacle
    {
        int xstart;
        int ystart;
        int xfinal;
        int yfinal;
        /// <summary>
        /// Step per tick toward the final point; OnTick subtracts it on the way back.
        /// </summary>
        int xspeed;
        int yspeed;
        bool cycle=true;
        int timer = 0;
        int cycleTime = 0;
        public Moving(int x_Coordinate, int y_Coordinate, int x_final, int y_final, int x_size, int y_size, int Cycle_Time, Bitmap file) : base(x_Coordinate, y_Coordinate, x_size, y_size,file)
        {
            xCoor = x_Coordinate;
            yCoor = y_Coordinate;
            xsize = x_size;
            ysize = y_size;
            xstart = xCoor;
            ystart = yCoor;
            xfinal = x_final;
            yfinal = y_final;
            cycleTime = Cycle_Time;
            // The subtraction and division are done in integers, so the step is truncated before
            // Math.Round sees it: start 0, final 100 and cycle 30 give 3, and a pass covers 90
            // pixels. A Cycle_Time of 0 throws DivideByZeroException.
            double step = (xfinal - xstart) / Cycle_Time;
            xspeed = Convert.ToInt32(Math.Round(step));
            step = (yfinal - ystart) / Cycle_Time;
            yspeed = Convert.ToInt32(Math.Round(step));
        }
        public override void CollideTop(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            // A player on top is moved by the same step as the platform, in its current direction,
            // so the player rides along.
            ySpeed = 0;

            if (cycle==true)
            {
                xCoor = xCoor + xspeed;
                yCoor = yCoor + yspeed;
            }
            else
            {
                xCoor = xCoor + -xspeed;
                yCoor = yCoor + -yspeed;
            }
        }
        public override void CollideSide(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            // After stopping horizontal motion, a side contact also carries the player by the
            // platform's step.
            xSpeed = 0;
            if (cycle == true)
            {
                xCoor = xCoor + xspeed;
                yCoor = yCoor + yspeed;
            }
            else
            {
                xCoor = xCoor + -xspeed;
                yCoor = yCoor + -yspeed;
            }
        }
        public override void OnTick()
        {
            // The timer counts up in both directions, so each pass covers cycleTime steps of
            // xspeed and yspeed.
            timer = timer+1;
            if (cycle==true)
            {
                xCoor = xCoor + xspeed;
                yCoor = yCoor + yspeed;
                if (timer >= cycleTime)
                {
                    cycle = false;
                    timer = 0;
                    
                }
            }
            else
            {
                xCoor = xCoor - xspeed;
                yCoor = yCoor - yspeed;
                if (timer >= cycleTime)
                {
                    cycle = true;
                    timer = 0;
                }
            }
        }
    }
    public class Saw : Obstacle
    {
        int timer = 0;
        /// <summary>
        /// Keeps the base image until the first OnTick draws a saw frame.
        /// </summary>
        public Saw(int x_Coordinate, int y_Coordinate, int x_size, int y_size, Bitmap file) : base(x_Coordinate, y_Coordinate, x_size, y_size,file)
        {
            xCoor = x_Coordinate;
            yCoor = y_Coordinate;
            xsize = x_size;
            ysize = y_size;
        }
        /// <summary>
        /// A saw kills on contact from any side: side, top and bottom all set the state to "Dead".
        /// </summary>
        public override void CollideSide(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            WinState = "Dead";
        }
        public override void CollideTop(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        {
            WinState = "Dead";
        }
        public override void CollideBottom(ref string WinState)
        {

            WinState = "Dead";
        }
        /// <summary>
        /// Each tick builds a new frame and disposes the old one. Timer 1 shows Saw_1, then Saw_2
        /// to Saw_7 each show for two ticks, and at 14 Saw_8 shows once and timer returns to 0,
        /// giving a 14-tick loop.
        /// </summary>
        public override void OnTick()
        {
            Bitmap previous = image;
            timer++;
            if (timer < 2)
            {
                
                using (Bitmap frame = Properties.Resources.Saw_1) image = new Bitmap(frame, xsize, ysize);

            }
            else if (timer < 4)
            {

                using (Bitmap frame = Properties.Resources.Saw_2) image = new Bitmap(frame, xsize, ysize);
            }
            else if (timer < 6)
            {

                using (Bitmap frame = Properties.Resources.Saw_3) image = new Bitmap(frame, xsize, ysize);
            }
            else if (timer < 8)
            {

                using (Bitmap frame = Properties.Resources.Saw_4) image = new Bitmap(frame, xsize, ysize);
            }
            else if (timer < 10)
            {

                using (Bitmap frame = Properties.Resources.Saw_5) image = new Bitmap(frame, xsize, ysize);
            }
            else if (timer < 12)
            {

                using (Bitmap frame = Properties.Resources.Saw_6) image = new Bitmap(frame, xsize, ysize);
            }
            else if (timer < 14)
            {
                using (Bitmap frame = Properties.Resources.Saw_7) image = new Bitmap(frame, xsize, ysize);
            }
            else if (timer < 16)
            {
                using (Bitmap frame = Properties.Resources.Saw_8) image = new Bitmap(frame, xsize, ysize);
                timer = 0;
            }
            if (image != previous)
            {
                previous.Dispose();
            }
        }
    }

}
