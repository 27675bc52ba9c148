using SensorLib;
using Xunit;

namespace HotTab.Tests
{
    // The G-sensor stand-in (stubs/data/IoBoardDll.ini) holds X = 0xFF5A, Y = 100, Z = 300.
    public class SensorLibTests
    {
        [Fact]
        public void EachAxisIsHighTimes256PlusLow()
        {
            var sensor = new SensorClass();
            uint x = 0, y = 0, z = 0;
            sensor.Get_GSensor_X(ref x);
            sensor.Get_GSensor_Y(ref y);
            sensor.Get_GSensor_Z(ref z);
            Assert.Equal(new uint[] { 0xFF5A, 100, 300 }, new[] { x, y, z });
        }

        [Fact]
        public void GetValueReadsAllThreeAxes()
        {
            int gx = 0, gy = 0, gz = 0;
            new SensorClass().G_Sensor_Get_Value(ref gx, ref gy, ref gz);
            Assert.Equal(new[] { 0xFF5A, 100, 300 }, new[] { gx, gy, gz });
        }
    }
}
