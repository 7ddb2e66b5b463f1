/*
 * Checks that Circles.PopulateCircle fills in the missing measures from the one that is given, and
 * that the radius wins when several are given.
 */
using System;
using AdvancedMath;
using Xunit;

namespace Tests
{
    public class AdvancedMathTests
    {
        /// <summary>
        /// Each row sets one measure of a single circle with radius 2: diameter 4, circumference
        /// 2πr = 4π and area πr² = 4π.
        /// </summary>
        [Theory]
        [InlineData(2.0, null, null, null)]
        [InlineData(null, 4.0, null, null)]
        [InlineData(null, null, 4 * Math.PI, null)]
        [InlineData(null, null, null, 4 * Math.PI)]
        public void PopulateCircleFillsTheOtherThreeMeasures(double? radius, double? diameter, double? circumference, double? area)
        {
            Circle circle = Circles.PopulateCircle(new Circle(radius, diameter, circumference, area));
            Assert.Equal(2, circle.CircleRadius.Value, 10);
            Assert.Equal(4, circle.CircleDiameter.Value, 10);
            Assert.Equal(4 * Math.PI, circle.CircleCircumference.Value, 10);
            Assert.Equal(4 * Math.PI, circle.CircleArea.Value, 10);
        }

        [Fact]
        public void RadiusWinsWhenSeveralMeasuresAreSet()
        {
            // With radius 1 and tens for the rest, every result follows r = 1 (diameter 2,
            // circumference 2π, area π).
            Circle circle = Circles.PopulateCircle(new Circle(1, 10, 10, 10));
            Assert.Equal(2, circle.CircleDiameter.Value, 10);
            Assert.Equal(2 * Math.PI, circle.CircleCircumference.Value, 10);
            Assert.Equal(Math.PI, circle.CircleArea.Value, 10);
        }
    }
}
