/*
 * Holds one circle's radius, diameter, circumference and area as nullable values, where null marks
 * a measure not yet known; Circles.PopulateCircle fills the gaps.
 */
namespace AdvancedMath {
    public class Circle {

        public double? CircleRadius;
        public double? CircleDiameter;
        public double? CircleCircumference;
        public double? CircleArea;

        public Circle(double? Radius, double? Diameter, double? Circumference, double? Area) {
            CircleRadius = Radius;
            CircleDiameter = Diameter;
            CircleCircumference = Circumference;
            CircleArea = Area;
        }
    }
}
