using System;
using AdvancedMath;
using Xunit;

namespace Tests
{
    public class AdvancedMathTests
    {
        [Fact]
        public void PopulateCircleFromRadius()
        {
            Circle circle = Circles.PopulateCircle(new Circle(2, null, null, null));
            Assert.Equal(4, circle.CircleDiameter.Value, 10);
            Assert.Equal(4 * Math.PI, circle.CircleCircumference.Value, 10);
            Assert.Equal(4 * Math.PI, circle.CircleArea.Value, 10);
        }
    }
}
