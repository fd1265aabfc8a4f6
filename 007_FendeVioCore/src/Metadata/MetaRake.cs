/*
 * Holds the computed placement of one rake command, including start and end panels, X and Y
 * values, top-edge points and a Region. Id and IsTopRake are read live from the command.
 */
using devDept.Eyeshot.Entities;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata
{
    public class MetaRake
    {
        /// <summary>
        /// The index records the command's position and is stored as RakeCommandIndex.
        /// </summary>
        public MetaRake(NewRakeCommand command, int index)
        {
            RakeCommandIndex = index;
            Command = command;
        }

        public NewRakeCommand Command { get; set; }

        /// <summary>
        /// Read through Command on every access, so assigning a different command changes the Id.
        /// </summary>
        public string Id => Command.Id;

        public RakeType RakeType { get; set; }
        public int StartPanel { get; set; }
        public double StartX { get; set; }
        public double StartYValue { get; set; }

        public int EndPanel { get; set; }
        public double EndX { get; set; }
        public double EndYValue { get; set; }

        public double TopStartX { get; set; }
        public double TopStartY { get; set; }
        public double TopEndX { get; set; }
        public double TopEndY { get; set; }

        public Region Region { get; set; }

        public bool IsTopRake => Command.IsTopRake;
        public int RakeCommandIndex { get; set; }
    }
}
