/*
 * Resolves the elevation's four caulk joints, spreads them onto the metadata, its panels and its
 * verticals, and derives the frame size from them. A joint set on the elevation wins. A null joint
 * falls back to the framing system's value, or to 0 when there is no framing system. Members
 * flagged as part of an entrance get a bottom joint of 0, so those flags must already be set.
 * Every top joint takes the elevation value.
 */
using FendeVio.Models;





namespace FendeVio.Core.Metadata.Generators
{
    public class ColumnCaulkJointsNortetro
    {
        ElevationMetadata _metadata;
        Elevation _elevation;
        FramingSystem _framingSystem;


        public ColumnCaulkJointsNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata)
        {
            _elevation = elevation;
            _metadata = metadata;
            _framingSystem = framingSystem;
        }

        internal void DefineColumnCaulkJointsAndSide()
        {
            var elevationCaulkJoints = _elevation.CaulkJoints;
            var framingLeftCaulkJoint = 0d;
            var framingTopCaulkJoint = 0d;
            var framingRightCaulkJoint = 0d;
            var framingBottomCaulkJoint = 0d;

            if (_framingSystem != null)
            {
                framingLeftCaulkJoint = _framingSystem.LeftCaulkJoint;
                framingTopCaulkJoint = _framingSystem.TopCaulkJoint;
                framingRightCaulkJoint = _framingSystem.RightCaulkJoint;
                framingBottomCaulkJoint = _framingSystem.BottomCaulkJoint;
            }

            // Each chained assignment stores the resolved joint in the metadata and also keeps a
            // local copy for the panel, vertical and frame-size steps below.
            var elevBottomCaulkJoint = _metadata.CaulkJoints.Bottom = elevationCaulkJoints.Bottom ?? framingBottomCaulkJoint;
            var elevTopCaulkJoint = _metadata.CaulkJoints.Top = elevationCaulkJoints.Top ?? framingTopCaulkJoint;
            var elevRightCaulkJoint = _metadata.CaulkJoints.Right = elevationCaulkJoints.Right ?? framingRightCaulkJoint;
            var elevLeftCaulkJoint = _metadata.CaulkJoints.Left = elevationCaulkJoints.Left ?? framingLeftCaulkJoint;

            if (_framingSystem != null)
            {
                if (_framingSystem.Category == FrameCategory.OMeg)
                {
                    // Only OMeg framing systems are checked. Any joint above 1 raises a single
                    // CAULK_01 warning, and the values are still used unchanged.
                    if (elevBottomCaulkJoint > 1 || elevTopCaulkJoint > 1 || elevLeftCaulkJoint > 1 || elevRightCaulkJoint > 1)
                    {
                        _metadata.AddElevationError(_elevation.Id, "CAULK_01", ErrorSeverity.Warning);
                    }
                }
            }

            // set all caulk joint staes in metadata
            _metadata.CaulkJoints.Left = elevLeftCaulkJoint;
            _metadata.CaulkJoints.Right = elevRightCaulkJoint;

            // Iterate through all panels and associate bottom and top caulk joints
            foreach (MetaPanel panel in _metadata.Panels)
            {
                if (panel.IsPartOfEntrance == true)
                {
                    panel.BottomCaulkJoint = 0;
                }
                else
                {
                    panel.BottomCaulkJoint = elevBottomCaulkJoint;
                }

                // The top joint is applied even to entrance panels; only the bottom joint is
                // zeroed for them.
                panel.TopCaulkJoint = elevTopCaulkJoint;
            }

            // Iterate through all VERTICALS and associate bottom and top caulk joints
            foreach (MetaVertical vertical in _metadata.Verticals)
            {
                if (vertical.IsPartOfEntrance == true)
                {
                    /* when generating verticals that are part of an entrance,
                     * the bottom caulk joint should be set to zero. otherwise, 
                     * regular verticals can have a bottom caulk joint other
                     * than zero inches.
                     */
                    vertical.BottomCaulkJoint = 0;
                }
                else
                {
                    vertical.BottomCaulkJoint = elevBottomCaulkJoint;
                }

                vertical.TopCaulkJoint = elevTopCaulkJoint;
            }

            // Frame size is the original size minus both joints on each axis, so a height of 120
            // with a bottom of 0.5 and a top of 0.25 gives 119.25. The full bottom joint is
            // subtracted even when entrance members carry a bottom joint of 0.
            _metadata.FrameHeight = _elevation.OriginalHeight - elevBottomCaulkJoint - elevTopCaulkJoint;
            _metadata.FrameWidth = _elevation.OriginalWidth - elevLeftCaulkJoint - elevRightCaulkJoint;
        }

    }

}
