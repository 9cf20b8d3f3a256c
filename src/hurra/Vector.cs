/*
 * A two-component vector of doubles, with static helpers that build one from a Point or at random,
 * move a PointF forward or back by it, and add or subtract two vectors. Every helper returns a new
 * object or value and leaves its arguments as they were.
 */
using System;
using System.Drawing;

namespace hurra
{
    public class Vector
    {
        double myX;
        double myY;

        public Vector()
        {
            myX = 0.0;
            myY = 0.0;
        }
        public Vector(double újX, double újY)
        {
            myX = újX;
            myY = újY;
        }

        public double X { get => myX; set => myX = value; }
        public double Y { get => myY; set => myY = value; }


        /// <summary>
        /// Létrehoz egy hurra namespace-ben levő véletlenPoint-tal ellátott vector-t.
        /// </summary>
        /// <param name="minX">Minimum X érték</param>
        /// <param name="minY">Mnimum Y érték</param>
        /// <param name="maxX">Maximum X-érték</param>
        /// <param name="maxY">Maximum Y-érték</param>
        /// <param name="nemNulla">Boolean érték, ami - true - az - azt jelenti, hogy a 'vector' 0,0 kettőst nem létrehozni.</param>
        /// <returns></returns>
        public static Vector RndVector(int minX, int minY, int maxX, int maxY, bool nemNulla)
        {
            Point rndPont = new Point();
            bool nem;
            do
            {
                // hasznos.RandomPoint passes its bounds to Random.Next, whose upper bound is
                // exclusive, so the +1 makes maxX and maxY reachable: minX 0 and maxX 2 give an X
                // of 0, 1 or 2. With nemNulla set, a draw of (0,0) is thrown away and a new point
                // is drawn.
                rndPont = hurra.hasznos.RandomPoint(minX, maxX + 1, minY, maxY + 1);
                nem = (rndPont.X == 0 && rndPont.Y == 0);


            } while (nem && nemNulla);
            return hurra.Vector.PointToVector(rndPont);


        }

        public static hurra.Vector PointToVector(Point rp)
        {
            return new Vector() { X = rp.X, Y = rp.Y };
        }

        public static PointF NextPoint(PointF p, Vector v)
        {
            // The double sums are cast to float for the PointF result.
            return new PointF((float)(p.X + v.X), (float)(p.Y + v.Y));
        }
        public static PointF PreviousPoint(PointF p, Vector v)
        {
            return new PointF((float)(p.X - v.X), (float)(p.Y - v.Y));
        }

        /// <summary>
        /// Gives új minus régi, component by component: (5,3) after (2,4) gives (3,-1).
        /// </summary>
        public static hurra.Vector változás(Vector új, Vector régi)
        {
            return new hurra.Vector() { X = új.X - régi.X, Y = új.Y - régi.Y };
        }

        public static Vector VektorÖsszeadás(Vector v1,Vector v2)
        {
            return new Vector() { X = v1.X + v2.X, Y = v1.Y + v2.Y };
        }

        public override string ToString()
        {
            return "X vektor = " + myX.ToString() + ", Y vektor = " + myY.ToString();
        }
    }
}
