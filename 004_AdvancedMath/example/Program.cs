/*
 * Prints the Circles results for radius 2, then passes PopulateCircle a Circle with only its last
 * constructor value, 10, set, and prints the radius, diameter and circumference it returns, to
 * four decimals at most.
 */
using System;
using AdvancedMath;

namespace AdvancedMath.Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("Radius 2: diameter {0}, circumference {1:0.####}, area {2:0.####}",
                Circles.CalculateDiameterFromRadius(2), Circles.CalculateCircumferenceFromRadius(2), Circles.CalculateAreaFromRadius(2));
            Circle circle = Circles.PopulateCircle(new Circle(null, null, null, 10));
            Console.WriteLine("A circle of area 10: radius {0:0.####}, diameter {1:0.####}, circumference {2:0.####}",
                circle.CircleRadius, circle.CircleDiameter, circle.CircleCircumference);
        }
    }
}
