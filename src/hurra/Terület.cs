/*
 * Holds a rectangle as a mutable struct of a location and a size. The edges, the centre and the
 * two centre lines are worked out from those two fields on every read, so only Left, Top, Width
 * and Height can be set, and Right and Bottom follow from them.
 */
using System.Drawing;


namespace hurra
{
    /// <summary>
    /// Létrehoz egy terület struktúrát, melynek van helye és mérete, és van tételesen hely, mérete, és így is dolgozok vele.
    /// </summary>
    public struct Terület
    {
        Point myLocation;
        Size mySize;

        public Point Location { get => myLocation; set => myLocation = value; }
        public Size Size { get => mySize; set => mySize = value; }
        public int Left { get { return myLocation.X; } set { myLocation.X = value; } }
        public int Right { get { return myLocation.X + mySize.Width; } }
        public int Top { get { return myLocation.Y; } set { myLocation.Y = value; } }
        public int Bottom { get { return myLocation.Y + mySize.Height; } }
        public int Width { get { return mySize.Width; } set { mySize.Width = value; } }
        public int Height { get { return mySize.Height; } set { mySize.Height = value; } }

        /// <summary>
        /// Integer division rounds the half sizes down: location (10,20) with size (5,7) gives the
        /// centre (12,23).
        /// </summary>
        public Point Középpont { get { return new Point() { X = myLocation.X + mySize.Width / 2, Y = myLocation.Y + mySize.Height / 2 }; } }

        public int FüggőlegesKözépvonal { get { return Középpont.X; } }
        public int VizszintesKözépvonal { get { return Középpont.Y; } }
    }
}
