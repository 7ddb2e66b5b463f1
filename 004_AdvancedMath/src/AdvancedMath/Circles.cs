/*
 * Converts among a circle's radius, diameter, circumference and area using pi, and fills in a
 * Circle whose measures are only partly known. Each conversion is a static function with no shared
 * state, and several route through another, such as area from circumference going through the
 * radius and circumference from area going through the diameter. PopulateCircle picks one known
 * measure in a fixed order and overwrites the other three from it.
 */
using System;

namespace AdvancedMath {
    public static class Circles {
        public static double CalculateAreaFromRadius(double Radius) {
            // Example: radius 2 gives pi * 4, about 12.566.
            return Math.PI * Math.Pow(Radius, 2);
        }

        public static double CalculateAreaFromDiameter(double Diameter) {
            return Math.PI * Math.Pow(Diameter / 2, 2);
        }

        public static double CalculateAreaFromCircumference(double Circumference) {
            // Goes through the radius, so circumference 2*pi gives radius 1 and then area pi.
            return Math.PI * Math.Pow(CalculateRadiusFromCircumference(Circumference), 2);
        }

        public static double CalculateCircumferenceFromRadius(double Radius) {
            return Math.PI * Radius * 2;
        }

        public static double CalculateCircumferenceFromDiameter(double Diameter) {
            return Math.PI * Diameter;
        }

        public static double CalculateCircumferenceFromArea(double Area) {
            // Area pi gives diameter 2 (the square root of area over pi, doubled), then
            // circumference 2*pi.
            return Math.PI * CalculateDiameterFromArea(Area);
        }

        public static double CalculateRadiusFromCircumference(double Circumference) {
            return Circumference / Math.PI / 2;
        }

        public static double CalculateRadiusFromArea(double Area) {
            // Inverts area = pi*r^2, and a negative area yields NaN from Math.Sqrt.
            return Math.Sqrt(Area / Math.PI);
        }

        public static double CalculateRadiusFromDiameter(double Diameter) {
            return Diameter / 2;
        }

        public static double CalculateDiameterFromArea(double Area) {
            return CalculateRadiusFromArea(Area) * 2;
        }

        public static double CalculateDiameterFromCircumference(double Circumference) {
            return Circumference / Math.PI;
        }

        public static double CalculateDiameterFromRadius(double Radius) {
            return Radius * 2;
        }




        /// <summary>
        /// Mutates and returns the same instance. Precedence is radius, then diameter, then
        /// circumference, then area, and only the first non-null one is read, so inconsistent
        /// inputs are overwritten from it: radius 1 with area 50 ends with area pi. If all four are
        /// null nothing changes, and a null argument throws NullReferenceException.
        /// </summary>
        public static Circle PopulateCircle(Circle CircleToPopulate) {
            if (CircleToPopulate.CircleRadius != null) {
                CircleToPopulate.CircleArea = CalculateAreaFromRadius((double)CircleToPopulate.CircleRadius);
                CircleToPopulate.CircleCircumference = CalculateCircumferenceFromRadius((double)CircleToPopulate.CircleRadius);
                CircleToPopulate.CircleDiameter = CalculateDiameterFromRadius((double)CircleToPopulate.CircleRadius);
            } else if (CircleToPopulate.CircleDiameter != null) {
                CircleToPopulate.CircleArea = CalculateAreaFromDiameter((double)CircleToPopulate.CircleDiameter);
                CircleToPopulate.CircleCircumference = CalculateCircumferenceFromDiameter((double)CircleToPopulate.CircleDiameter);
                CircleToPopulate.CircleRadius = CalculateRadiusFromDiameter((double)CircleToPopulate.CircleDiameter);
            } else if (CircleToPopulate.CircleCircumference != null) {
                CircleToPopulate.CircleArea = CalculateAreaFromCircumference((double)CircleToPopulate.CircleCircumference);
                CircleToPopulate.CircleRadius = CalculateRadiusFromCircumference((double)CircleToPopulate.CircleCircumference);
                CircleToPopulate.CircleDiameter = CalculateDiameterFromCircumference((double)CircleToPopulate.CircleCircumference);
            } else if (CircleToPopulate.CircleArea != null) {
                CircleToPopulate.CircleCircumference = CalculateCircumferenceFromArea((double)CircleToPopulate.CircleArea);
                CircleToPopulate.CircleRadius = CalculateRadiusFromArea((double)CircleToPopulate.CircleArea);
                CircleToPopulate.CircleDiameter = CalculateDiameterFromArea((double)CircleToPopulate.CircleArea);
            }
            return CircleToPopulate;
        }
    }
}
