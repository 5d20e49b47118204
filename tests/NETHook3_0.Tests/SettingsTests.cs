/*
 * Checks that SettingsManager and Colors keep the values set on the host and refuse colour indices
 * that are out of range. Also checks that points and parameter groups compare as equal within
 * SystemTolerance. Level, units and tolerance are restored in finally blocks, so later tests start
 * from the same values.
 */
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.IO.Types;
using Dorriria.Math;
using Dorriria.Operations.Types;
using Dorriria.Support;
using Xunit;

namespace NETHook3_0.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreKeptByTheHost()
        {
            SettingsManager.MainLevel = 7;
            SettingsManager.Metric = true;
            SettingsManager.SystemTolerance = 0.001;
            SettingsManager.MainColor = 4;
            SettingsManager.AxisColor = 200;
            SettingsManager.PlaneColor = 250;
            SettingsManager.GradientBackground = GradientOption.LeftToRight;
            SettingsManager.ConstructionView3D = true;
            try
            {
                Assert.Equal(7, SettingsManager.MainLevel);
                Assert.True(SettingsManager.Metric);
                Assert.Equal(0.001, SettingsManager.SystemTolerance);
                // MainColor is read back through Colors as the wireframe colour index.
                Assert.Equal(4, Colors.GetColorIndex(Colors.ColorId.Wireframe));
                Assert.Equal(200, SettingsManager.AxisColor);
                Assert.Equal(250, SettingsManager.PlaneColor);
                Assert.Equal(GradientOption.LeftToRight, SettingsManager.GradientBackground);
                Assert.True(SettingsManager.ConstructionView3D);

                SettingsManager.GradientBackground = GradientOption.Off;
                Assert.Equal(GradientOption.Off, SettingsManager.GradientBackground);
            }
            finally
            {
                SettingsManager.MainLevel = 1;
                SettingsManager.Metric = false;
                SettingsManager.SystemTolerance = 0.00005;
            }
        }

        [Fact]
        public void AColourOutOfRangeLeavesTheSlotAsItWas()
        {
            SettingsManager.ResultColor = 33;
            // A value of 250 is accepted elsewhere but 300 is not, and -1 is refused too. Both
            // slots therefore keep their earlier values, 33 and 12.
            SettingsManager.ResultColor = 300;
            SettingsManager.PlaneColor = 12;
            SettingsManager.PlaneColor = -1;

            Assert.Equal(33, SettingsManager.ResultColor);
            Assert.Equal(12, SettingsManager.PlaneColor);

            ProductType product = Configuration.GetCurrentProduct();
            // Setting this slot has no effect: it still reads 0 afterwards, and the current
            // product is unchanged.
            Colors.SetColorIndex((Colors.ColorId)13, 64);
            Assert.Equal(0, Colors.GetColorIndex((Colors.ColorId)13));
            Assert.Equal(product, Configuration.GetCurrentProduct());
        }

        [Fact]
        public void PointsAndParameterGroupsAreEqualWithinTheSystemTolerance()
        {
            SettingsManager.SystemTolerance = 0.001;
            try
            {
                // A difference of 0.0005 in x is within the 0.001 tolerance, so the points are
                // equal. A difference of 0.002 in z is not, so those points differ.
                Assert.True(new Point3D(1, 2, 3) == new Point3D(1.0005, 2, 3));
                Assert.True(new Point3D(1, 2, 3) != new Point3D(1, 2, 3.002));

                DepthCutsParams first = new DepthCutsParams { Enabled = true, MaxRoughStep = 0.25, FinishNumberCuts = 2 };
                // The later false result shows that assignment copies DepthCutsParams, so changes
                // to second leave first unchanged.
                DepthCutsParams second = first;
                // A step that is 0.0005 off is within tolerance, but 3 cuts against 2 is an exact
                // mismatch.
                second.MaxRoughStep = 0.2505;
                Assert.True(first == second);
                second.FinishNumberCuts = 3;
                Assert.False(first == second);
            }
            finally
            {
                SettingsManager.SystemTolerance = 0.00005;
            }
        }
    }
}
