/*
 * Holds a sample's name, license type and the Type it refers to; the private setters fix all three
 * at construction.
 */
using System;
using devDept.Eyeshot;

namespace devDept.CustomControls.LoadableSamples
{
    internal class Sample
    {
        public string Name { get; private set; }

        public licenseType LicenseType { get; private set; }

        public Type Type { get; private set; }

        public Sample(string name, licenseType licenseType, Type type)
        {
            this.Name = name;
            this.LicenseType = licenseType;
            this.Type = type;
        }
    }
}
