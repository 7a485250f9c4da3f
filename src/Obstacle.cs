/*
 * Base type for level objects: a position, a size and an image, plus hooks the game calls on each
 * contact and each tick. The collision hooks take the player's coordinates, speeds and win state
 * by ref, so an override changes the player directly. By default a side hit stops horizontal
 * motion, a top hit stops vertical motion, and a bottom hit changes nothing.
 */
using System;
using System.Drawing;

namespace Game_2d_
{
    public class Obstacle
    {
        public int xCoor { get; protected set; }
        public int yCoor { get; protected set; }
        public int xsize { get; protected set; }
        public int ysize { get; protected set; }
        public Bitmap image { get; protected set; }
        public Obstacle(int x_Coordinate, int y_Coordinate,int x_size,int y_size,Bitmap file)
        {
            xCoor = x_Coordinate;
            yCoor = y_Coordinate;
            xsize = x_size;
            ysize = y_size;
            Console.WriteLine("ysize "+ysize.ToString());
            // The image is built at the object's own size; subclasses replace it with their own
            // picture.
            image = new Bitmap(Properties.Resources.Assets__1_, xsize, ysize);
        }
        public virtual void reset()
        { }
        public virtual void CollideSide(ref int xCoor,ref int yCoor, ref int xSpeed,ref int ySpeed,ref string WinState)
        { xSpeed = 0; }
        public virtual void CollideTop(ref int xCoor, ref int yCoor, ref int xSpeed, ref int ySpeed, ref string WinState)
        { ySpeed = 0; }
        public virtual void CollideBottom(ref string WinState)
        { }
        public virtual void OnTick()
        {
        }
        

    }
}
