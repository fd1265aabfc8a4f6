/*
 * Assigns default vertical assemblies to an elevation's metadata, editing the metadata object in
 * place. When a framing system is set and the elevation is not a punched opening, every vertical
 * that has no assembly gets one from SharedNortetro: left jamb at the first index, right jamb at
 * the last, interior transition between. Otherwise the first two verticals are overwritten with
 * door jamb assemblies built from the single entrance's door frame.
 */
using System;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata.Generators
{
    public class VerticalAssembliesNortetro
    {
        ElevationMetadata _metadata;
        Elevation _elevation;
        FramingSystem _framingSystem;

        public VerticalAssembliesNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata)
        {
            _elevation = elevation;
            _metadata = metadata;
            _framingSystem = framingSystem;
        }


        internal void DefineDefaultVerticalAssemblies()
        {
            //Create default assemblies for standard stick built elevations 
            if (_framingSystem != null && _elevation.IsPunchOpening == false)
            {
                // The bound is inclusive, so N panels need N+1 verticals; with 3 panels, index 0
                // is the left jamb, 3 the right jamb, and 1 and 2 interior.
                for (var v = 0; v <= _elevation.NumberOfPanels; v++)
                {
                    var vertical = _metadata.Verticals[v];
                    // Assemblies already set are kept; only null ones are filled.
                    if (vertical.Assembly == null)
                    {
                        if (v == 0)
                            vertical.Assembly = new SharedNortetro().GeVerticalAssemblyByTypeOrDefault(_framingSystem, _elevation, AssemblyType.LeftJamb, _metadata, v);
                        else if (v == _elevation.NumberOfPanels)
                            vertical.Assembly = new SharedNortetro().GeVerticalAssemblyByTypeOrDefault(_framingSystem, _elevation, AssemblyType.RightJamb, _metadata, v);
                        else
                            vertical.Assembly = new SharedNortetro().GeVerticalAssemblyByTypeOrDefault(_framingSystem, _elevation, AssemblyType.InteriorSillVerticalTransition, _metadata, v);
                    }
                }
            }
            else // Create special assemblies for punched openings 
            {
                // This branch also runs when the framing system is null, and it replaces any
                // assemblies already present.
                var assemblyPunchedOpeningLeft = GetAssemblyPunchOpening(AssemblyType.PunchOpeningWField);
                var assemblyPunchedOpeningRight = GetAssemblyPunchOpening(AssemblyType.PunchOpeningWFrame);

                _metadata.Verticals[0].Assembly = assemblyPunchedOpeningLeft;
                _metadata.Verticals[1].Assembly = assemblyPunchedOpeningRight;
            }
        }

        private DoorFrameAssembly GetAssemblyPunchOpening(AssemblyType assemblyType)
        {
            var sharedNortetro = new SharedNortetro();
            // Zero entrances and more than one entrance both throw.
            if (_metadata.Entrances.Count != 1)
                throw new Exception("Expected punched opening to have 1 entrance system but instead found " + _metadata.Entrances.Count);
            return sharedNortetro.GetDoorJambAssembly(_metadata.Entrances[0].System.DoorFrame, assemblyType, _elevation);
        }
    }
}
