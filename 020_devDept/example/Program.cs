using System;
using System.IO;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;

namespace devDeptExample
{
    /// <summary>
    /// Bores a cylinder of radius 3 through a box 10 x 20 x 30 and prints the volume left, writes the
    /// result as STL and STEP into the folder given, reads the STL back and prints its triangle count.
    /// Usage: devDeptExample [folder]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string folder = Directory.CreateDirectory(args.Length > 0 ? args[0] : ".").FullName;

            Brep box = Brep.CreateBox(10, 20, 30);
            Brep cylinder = Brep.CreateCylinder(3, 50);
            cylinder.Translate(5, 10, -10);
            Brep holed = Brep.Difference(box, cylinder)[0];
            holed.Regen(0.01);
            Console.WriteLine($"box less cylinder: volume {holed.GetVolume(out _):F2} (by hand 6000 - 270 pi = {6000 - 270 * Math.PI:F2})");

            var document = new DesignDocument();
            document.Entities.Add(holed);
            string stl = Path.Combine(folder, "holed-box.stl"), step = Path.Combine(folder, "holed-box.step");
            document.DoWork(new WriteSTL(document, stl));
            document.DoWork(new WriteSTEP(document, step));
            Console.WriteLine($"written: {stl} ({new FileInfo(stl).Length} bytes), {step} ({new FileInfo(step).Length} bytes)");

            var reader = new ReadSTL(stl);
            document.DoWork(reader);
            var mesh = (Mesh)reader.Entities[0];
            Console.WriteLine($"STL read back: {mesh.Triangles.Length} triangles, volume {mesh.GetVolume(out _):F2}");
            return 0;
        }
    }
}
