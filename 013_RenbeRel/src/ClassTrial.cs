using System;
using System.IO;

namespace RenbeRel
{
    // The piece of ClassTrial (built from 028_GM3D/src/RenbeRel/ClassTrial.vb.cs) that says where the trial
    // file lives.
    partial class ClassTrial
    {
        private void Class_Initialize_Renamed()
        {
            // Slot 0 alone: no record is loaded yet.
            ProgrammiTrial = new TipoProgrammaTrial[1];
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            Directory.CreateDirectory(folder);
            SetPath(folder);
            SetFileName("RenbeRel.trl");
        }

        private short FileExists(ref string path)
        {
            return ModulePub.FileExists(ref path);
        }
    }
}
