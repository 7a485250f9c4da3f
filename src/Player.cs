/*
 * Holds a player's position, size and speed, and picks the sprite frame for its current state. The
 * constructor and reset set the same starting values. Each onTick call turns state into a new
 * scaled Bitmap in image, using timer and prev to step through looping idle and run animations.
 * The bitmap image held before the call is disposed once it is replaced, so read image again after
 * each onTick.
 */
using System;
using System.Drawing;
namespace Game_2d_
{
    class Player
    {
        public int xCoor;
        public int yCoor;
        public int xsize;
        public int ysize;
        public int xspeed;
        public int yspeed;
        /// <summary>
        /// Selects the branch in onTick. The handled values are idle, RunRight, RunLeft, WallRight,
        /// WallLeft and fall; any other value leaves image unchanged.
        /// </summary>
        public string state = "idle";
        /// <summary>
        /// The state seen on the last idle or run tick. Because it starts at RunRight, the first
        /// idle tick still counts as a change and restarts timer.
        /// </summary>
        private string prev = "RunRight";
        public Bitmap image = new Bitmap(Properties.Resources.run_0);
        /// <summary>
        /// Ticks into the current idle or run cycle. It is incremented before use and set back to 0
        /// on a cycle's last frame.
        /// </summary>
        private int timer = 0;
        public Player()
        {
            xspeed = 0;
            yspeed = 0;
            xCoor = 50;
            yCoor = 680;
            xsize = 40;
            ysize = 50;
        }
        /// <summary>
        /// Restores the constructor's starting position, size and zero speed. State, timer and
        /// image are left as they are.
        /// </summary>
        public void reset()
        {
            xspeed = 0;
            yspeed = 0;
            xCoor = 50;
            yCoor = 680;
            xsize = 40;
            ysize = 50;
        }
        public void onTick()
        {
            // The frame shown until now is released once a new one replaces it.
            Bitmap previous = image;
            // First idles meaning standing still
            if (state == "idle")
            {
                
                // Entering idle from another looping state restarts the cycle at its first frame.
                // Wall and fall states never update prev, so returning to the same run state
                // afterwards resumes its old timer.
                if (state != prev)
                {
                    timer = 0;
                    prev = state;
                }
                timer++;
                // Because timer is incremented first, values 1 to 3 show frame 0, 4 to 7 frame 1,
                // 8 to 11 frame 2, and 12 shows frame 3 and then resets. One idle cycle therefore
                // lasts 3+4+4+1 = 12 ticks.
                if (timer < 4)
                {
                    // The resource bitmap is only needed to build a copy scaled to xsize by ysize,
                    // so it is disposed right afterwards.
                    using (Bitmap frame = Properties.Resources.idle_0) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 8)
                {
                    using (Bitmap frame = Properties.Resources.idle_1) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 12)
                {
                    using (Bitmap frame = Properties.Resources.idle_2) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 16)
                {
                    using (Bitmap frame = Properties.Resources.idle_3) image = new Bitmap(frame, xsize, ysize);
                    timer = 0;
                }
            }
            // Runs right
            else if (state == "RunRight")
            {
                
                if (state != prev)
                {
                    timer = 0;
                    prev = state;
                }
                timer++;
                if (timer < 4)
                {
                    using (Bitmap frame = Properties.Resources.run_0) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 8)
                {
                    using (Bitmap frame = Properties.Resources.run_1) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 12)
                {
                    using (Bitmap frame = Properties.Resources.run_2) image = new Bitmap(frame, xsize, ysize);
                }
                else if (timer < 16)
                {
                    using (Bitmap frame = Properties.Resources.run_4) image = new Bitmap(frame, xsize, ysize);
                }
                
                else if (timer < 20)
                {
                    using (Bitmap frame = Properties.Resources.run_5) image = new Bitmap(frame, xsize, ysize);
                    // A run cycle spends 3 ticks on its first frame, 4 on each of the next three
                    // and 1 on the last, so timer returns to 0 after 16 ticks.
                    timer = 0;
                }
            }
            // Runs left
            else if (state == "RunLeft")
            {
                
                if (state != prev)
                {
                    timer = 0;
                    prev = state;
                }
                timer++;
                if (timer < 4)
                {
                    using (Bitmap frame = Properties.Resources.run_0) image = new Bitmap(frame, xsize, ysize);
                    // Running left reuses the right-facing frames mirrored horizontally, with the
                    // same timing as RunRight.
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (timer < 8)
                {
                    using (Bitmap frame = Properties.Resources.run_1) image = new Bitmap(frame, xsize, ysize);
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (timer < 12)
                {
                    using (Bitmap frame = Properties.Resources.run_2) image = new Bitmap(frame, xsize, ysize);
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (timer < 16)
                {
                    using (Bitmap frame = Properties.Resources.run_4) image = new Bitmap(frame, xsize, ysize);
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }

                else if (timer < 20)
                {
                    using (Bitmap frame = Properties.Resources.run_5) image = new Bitmap(frame, xsize, ysize);
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    timer = 0;
                }
            }
            // Wall climbs to the right
            else if (state == "WallRight")
            {
                
                // Wall states show one still frame and leave timer and prev untouched.
                using (Bitmap frame = Properties.Resources.WallSlide) image = new Bitmap(frame, xsize, ysize);
                
            }
            // Wall climbs to the left
            else if (state == "WallLeft")
            {
                using (Bitmap frame = Properties.Resources.WallSlide) image = new Bitmap(frame, xsize, ysize);
                image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            // Still in the air without wall climbing
            else if (state == "fall")
            {
                // A positive yspeed picks one jump frame; zero or negative picks the other.
                if (yspeed > 0)
                {
                    using (Bitmap frame = Properties.Resources.jump_3) image = new Bitmap(frame, xsize, ysize);
                }
                else
                {
                    using (Bitmap frame = Properties.Resources.jump_2) image = new Bitmap(frame, xsize, ysize);
                
                }
                // The fall frame is mirrored only while xspeed is negative; zero speed keeps it
                // unflipped.
                if (xspeed < 0)
                {
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
            }
            // If no branch matched, image still refers to previous, and disposing it would leave
            // image unusable. Only a replaced bitmap is released.
            if (image != previous)
            {
                previous.Dispose();
            }
            // Writes the current state to the console on every tick.
            System.Console.WriteLine(state);
        }
    }

}
