/*
 * Holds the data saved with Newtonsoft.Json: a wrapper around the file list and the nesting
 * variants, and each file's part data.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using devDept.Geometry;
using Newtonsoft.Json;
using DeepNestLib;

namespace NestingPrototype
{
    public class DataWrapper
    {

        public required ObservableCollection<FileItem> FileItems { get; set; }

        public required ObservableCollection<NestingVariant> NestingVariants { get; set; }
    }

    public class FileItem
    {

        /// <summary>
        /// The thumbnail stays out of the JSON, so it has to be rebuilt after loading.
        /// </summary>
        [JsonIgnore]
        public required ImageSource Thumbnail { get; set; }


        public required string Name { get; set; }
        /// <summary>
        /// Defaults to one copy of the part.
        /// </summary>
        public int Count { get; set; } = 1;


        public required RawDetail rawDetail { get; set; }


        /// <summary>
        /// Still required in object initializers despite the empty default.
        /// </summary>
        public required List<List<Point2D>> InitialContours { get; set; } = [];


        public System.Drawing.Color color { get; set; }

    }


}
