using System.Threading.Tasks;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class FilletTooLargeTests
    {
        [Fact]
        public void AFilletLargerThanTheSolidFailsAtOnce()
        {
            // Edge 0 runs along the bottom of the front face, 5 high: a radius of 9 reaches past both faces.
            Brep box = Brep.CreateBox(12, 7, 5);
            Task<ssiFailureType> fillet = Task.Run(() => box.Fillet(0, 9));
            Assert.Same(fillet, Task.WhenAny(fillet, Task.Delay(60000)).Result);
            var failure = Assert.IsType<EyeshotException>(fillet.Exception?.InnerException);
            Assert.StartsWith(nameof(ssiFailureType.InvalidFillet), failure.Message);
        }
    }
}
