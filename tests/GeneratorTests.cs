/*
 * Checks the nine-point circle results that Generator.PointGenerator returns by string key for a
 * fixed triangle and a right triangle, plus its small helpers, to nine decimal places.
 */
using Xunit;

namespace NinePointCircle.Tests
{
    public class GeneratorTests
    {
        /// <summary>
        /// Every lookup passes the same triangle (1,1), (5,2), (2,6) and changes only the key.
        /// </summary>
        private static double Get(string key) => Generator.PointGenerator(1, 1, 5, 2, 2, 6, key);

        [Fact]
        public void SetPointsGivesNinePointsOnTheCircleAndTheOrthocentre()
        {
            double cx = Get("centerX"), cy = Get("centerY"), r = Get("Radius");
            foreach (var p in new[] { "L", "M", "N", "E", "F", "D" })
            {
                Assert.Equal(r, Generator.DistanceCalc(cx, cy, Get(p + "x"), Get(p + "y")), 9);
            }
            // The vertex-to-orthocentre midpoints use capital X and Y suffixes, unlike the
            // lowercase side and foot points above.
            foreach (var p in new[] { "AHmdpt", "BHmdpt", "CHmdpt" })
            {
                Assert.Equal(r, Generator.DistanceCalc(cx, cy, Get(p + "X"), Get(p + "Y")), 9);
            }
            // The altitudes -3x + 4y = 1 from A and x + 5y = 15 from B meet at (55/19, 46/19).
            Assert.Equal(55.0 / 19, Get("OrthoX"), 9);
            Assert.Equal(46.0 / 19, Get("OrthoY"), 9);
        }

        [Fact]
        public void UnknownOrWronglyCasedKeysGiveZeroAndCornerKeysEchoTheInputs()
        {
            Assert.Equal(0, Get("nothing"));
            // Keys are matched case-sensitively.
            Assert.Equal(0, Get("CenterX"));
            Assert.Equal(5, Get("X2"));
            Assert.Equal(6, Get("Y3"));
        }

        [Fact]
        public void SidesAlongTheAxesGiveTheCircleOfTheRightTriangle()
        {
            // With the right angle at the origin, the orthocentre is that vertex and the centre is
            // halfway to the circumcentre (2, 1.5), giving (1, 0.75) and radius 2.5 / 2.
            double Right(string key) => Generator.PointGenerator(0, 0, 4, 0, 0, 3, key);

            // Side AC is vertical, so its slope is infinite.
            Assert.True(double.IsInfinity(Right("slopeAC")));
            foreach (var key in new[] { "OrthoX", "OrthoY", "Dx", "Dy", "Fx", "Fy" })
            {
                Assert.Equal(0, Right(key), 9);
            }
            Assert.Equal(1, Right("centerX"), 9);
            Assert.Equal(0.75, Right("centerY"), 9);
            Assert.Equal(1.25, Right("Radius"), 9);
        }

        [Fact]
        public void HelpersWorkOnAWorkedExample()
        {
            // y = 2x + 1 and y = -x + 4 written as -m*x + 1*y = b: G = -3, Dx = -3, Dy = -9.
            Assert.Equal(-3, Generator.determinate(-2, 1, 1, 1));
            Assert.Equal(-9, Generator.determinate(-2, 1, 1, 4));
            // (3 - 1) / (1 - 0) = 2.
            Assert.Equal(2, Generator.slopemaster(0, 1, 1, 3));
            Assert.Equal(1, Generator.bcalc(1, 2, 3));
            // The negative reciprocal of 2.
            Assert.Equal(-0.5, Generator.OppInvSlopeCalc(2));
            Assert.Equal(5, Generator.DistanceCalc(0, 0, 3, 4));
        }
    }
}
