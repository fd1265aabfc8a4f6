using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;

namespace devDept.CustomControls.LoadableSamples
{
    /// <summary>
    /// Marks a class as a loadable sample for the Sample Loader.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class EyeshotSample : Attribute
    {
        /// <summary>
        /// Name of the sample.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// License type of the sample.
        /// </summary>
        public licenseType LicenseType { get; private set; }

        /// <summary>
        /// Rendering engine.
        /// </summary>
        public rendererType? Renderer { get; private set; }


        /// <summary>
        /// Marks a class as a loadable sample.
        /// </summary>
        /// <param name="sampleName">Name of the sample.</param>
        /// <param name="licenseType">License type of the sample.</param>
        public EyeshotSample(string sampleName, licenseType licenseType)
        {
            // The two-argument form and the name-only form leave Renderer null, meaning no
            // specific rendering engine is requested.
            this.Name = sampleName;
            // The name-only constructor routes here with HD, so omitting the licence tier means
            // HD.
            this.LicenseType = licenseType;
        }


        /// <summary>
        /// Marks a class as a loadable sample.
        /// </summary>
        /// <param name="sampleName">Name of the sample.</param>
        public EyeshotSample(string sampleName) : this(sampleName, licenseType.HD) { }

        /// <summary>
        /// Marks a class as a loadable sample.
        /// </summary>
        /// <param name="sampleName">Name of the sample.</param>
        /// <param name="licenseType">License type of the sample.</param>
        /// <param name="renderer">Renderer.</param>
        public EyeshotSample(string sampleName, licenseType licenseType, rendererType renderer) : this(sampleName, licenseType)
        {
            // Assigned after the chained constructor has set Name and LicenseType, so only this
            // form makes Renderer non-null.
            this.Renderer = renderer;
        }
    }
}
