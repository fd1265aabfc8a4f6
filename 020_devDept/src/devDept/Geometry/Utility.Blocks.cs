using devDept.Eyeshot;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// A block name that the blocks do not hold yet: the name itself when it is free and
        /// alwaysNumbered is not set, else the name followed by the first number from 1 that is free.
        /// </summary>
        public static string GetUnusedBlockName(string name, BlockKeyedCollection blocks, bool alwaysNumbered)
        {
            if (!alwaysNumbered && !blocks.Contains(name))
                return name;
            int number = 1;
            while (blocks.Contains(name + number))
                number++;
            return name + number;
        }
    }
}
