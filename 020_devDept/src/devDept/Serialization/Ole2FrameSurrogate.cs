/*
 * Saves an OLE frame's plane, size and image bytes with the base attributes.
 */
using System;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>The saved form of an OLE frame: its plane, size and image (none when it has no image).</summary>
    [Serializable]
    public class Ole2FrameSurrogate : EntitySurrogate
    {
        public Plane Plane;
        public double Width;
        public double Height;
        public ImageSurrogate Image;

        public Ole2FrameSurrogate(Ole2Frame ole2Frame) : base(ole2Frame)
        {
        }

        protected override Entity ConvertToObject()
        {
            Ole2Frame frame = new Ole2Frame(this);
            // The class does not override CopyDataToObject, so only the base attributes are
            // applied after the constructor.
            CopyDataToObject(frame);
            return frame;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            Ole2Frame frame = (Ole2Frame)entity;
            // The plane is cloned, so later edits to the frame leave the saved plane as it was.
            Plane = (Plane)frame.Plane.Clone();
            Width = frame.Width;
            Height = frame.Height;
            // A frame with null data saves a null Image, not an empty one; the ImageSurrogate
            // keeps the frame's own byte array.
            Image = frame.Data != null ? new ImageSurrogate(frame.Data) : null;

            base.CopyDataFromObject(entity);
        }
    }
}
