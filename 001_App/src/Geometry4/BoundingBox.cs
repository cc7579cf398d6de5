/*
 * Stores four doubles set once at construction. Public getters read them, and the setters are
 * private and called only from the constructor, so outside code cannot change a box.
 */
using System.Runtime.CompilerServices;

namespace Geometry4
{
    public class BoundingBox
    {
        double first;
        double second;
        double third;
        double fourth;

        public double GetFirst()
        {
            return first;
        }

        void SetFirst(double a)
        {
            first = a;
        }

        public double GetSecond()
        {
            return second;
        }

        void SetSecond(double a)
        {
            second = a;
        }

        public double GetThird()
        {
            return third;
        }

        void SetThird(double a)
        {
            third = a;
        }

        public double GetFourth()
        {
            return fourth;
        }

        void SetFourth(double a)
        {
            fourth = a;
        }

        /// <summary>
        /// Arguments map in order to first through fourth, with no range or ordering check between
        /// them.
        /// </summary>
        public BoundingBox(double a, double b, double c, double d)
        {
            SetFirst(a);
            SetSecond(b);
            SetThird(c);
            SetFourth(d);
        }
    }
}
