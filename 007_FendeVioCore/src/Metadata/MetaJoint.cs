using System;

using FendeVio.Models;
using FendeVio.Models.Assemblies;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace FendeVio.Core.Metadata
{
    /// <summary>
    /// One joint between two framing members at an intersection, with the ids of the smaller and
    /// larger component kept apart so the pair maps to one command entry.
    /// </summary>
    public class MetaJoint
    {
        /// <summary>
        /// Parameterless constructor leaves every member at its default, including null
        /// SplineVector, CenterOfJoint and assembly ids.
        /// </summary>
        public MetaJoint()
        {
        }

        /// <summary>
        /// EdgePath is optional and stays null when not supplied; JointAssembly, Fragment, the two
        /// assemblies, HorizontalGroupId and JointEndProfileWidth are not set here and must be
        /// assigned afterwards.
        /// </summary>
        public MetaJoint(SsgTypesEnum ssgType, Vector3D splineVector, Point3D centerOfJoint, bool isBridged, Side side,
            string jointEndAssemblyId, string meetEndAssemblyId, JointType jointType, LinearPath edgePath = null)
        {
            SsgType = ssgType;
            SplineVector = splineVector;
            CenterOfJoint = centerOfJoint;
            IsBridged = isBridged;
            Side = side;
            JointEndAssemblyId = jointEndAssemblyId;
            MeetEndAssemblyId = meetEndAssemblyId;
            JointType = jointType;
            EdgePath = edgePath;
        }

        /// <inheritdoc cref="SsgTypesEnum"/>
        public SsgTypesEnum SsgType { get; set; }
        /// <inheritdoc cref="FendeVio.Models.Assemblies.JointConfiguration"/>
        public FendeVio.Models.Assemblies.JointConfiguration JointAssembly { get; set; }
        /// <summary>
        /// The direction of the joint.
        /// <inheritdoc cref="MetaBridge.SplineVector" path="/value"/>
        /// </summary>
        public Vector3D SplineVector { get; set; }
        /// <summary>
        /// The center of this particular <see cref="MetaJoint"/>, where either the 
        /// <see cref="MetaJointType.MidJointGasket"/> or <see cref="MetaJointType.CenterWedgeLowE"/> should be placed.
        /// </summary>
        public Point3D CenterOfJoint { get; set; }
        /// <inheritdoc cref="MetaBridge.IsBridged"/>
        public bool IsBridged { get; set; }
        /// <inheritdoc cref="MetaBridge.Side"/>
        public Side Side { get; set; }

        /// <summary>
        /// Gets/sets the smallest component's <see cref="Guid"/> for this <see cref="MetaJoint"/>, used to fill the 
        /// dictionary containing <see cref="MetaJointType"/> Commands.
        /// </summary>
        public string JointEndAssemblyId { get; set; }

        /// <summary>
        /// Gets/sets the largest component's <see cref="Guid"/> for this <see cref="MetaJoint"/>, used to fill the 
        /// dictionary containing <see cref="MetaJointType"/> Commands.
        /// </summary>
        public string MeetEndAssemblyId { get; set; }

        /// <summary>
        /// <see cref="FramingFragment"/> used for <see cref="IntegratedTransomHeadModel"/> and <see cref="IntegratedTransomHeadModel{TJoint}"/> 
        /// assembly creation.
        /// </summary>
        public object Fragment { get; set; }

        /// <summary>
        /// <see cref="FendeVio.Models.Assemblies.AssemblyBase"/> for <see cref="FendeVio.Models.Assemblies.PreglazedSsgAssembly"/> assembly necessary for 
        /// model if type is <see cref="FendeVio.Models.MetaJointType.WetSsgJointBlock"/>.
        /// </summary>
        public AssemblyBase JointEndAssembly { get; set; }

        /// <summary>
        /// <see cref="FendeVio.Models.Assemblies.AssemblyBase"/> for <see cref="FendeVio.Models.Assemblies.PreglazedSsgAssembly"/> assembly necessary for 
        /// model if type is <see cref="FendeVio.Models.MetaJointType.WetSsgJointBlock"/>.
        /// </summary>
        public AssemblyBase MeetEndAssembly { get; set; }

        /// <summary>
        /// Gets/sets the <see cref="JointType"/>, used for creating the correct <see cref="SsgJoint{TJoint}"/>.
        /// </summary>
        public JointType JointType { get; set; }

        /// <summary>
        /// The horizontal elevation group for this joint.
        /// </summary>
        public string HorizontalGroupId { get; set; }

        /// <summary>
        /// The profile width of the smaller member in the joint.
        /// </summary>
        public double JointEndProfileWidth { get; set; }

        /// <summary>
        /// The linear path along the edge of the joint from top to bottom (used for pocket/relief vertical planes).
        /// </summary>
        public LinearPath EdgePath { get; set; }
    }

}
