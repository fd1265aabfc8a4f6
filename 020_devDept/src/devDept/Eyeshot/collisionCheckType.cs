namespace devDept.Eyeshot
{
    /// <summary>
    /// How <see cref="CollisionDetection"/> decides whether two entities collide.
    /// </summary>
    public enum collisionCheckType
    {
        /// <summary>The oriented bounding boxes of the two entities overlap.</summary>
        OB,
        /// <summary>The oriented bounding boxes overlap and then two triangles of the entities' spatial trees cross.</summary>
        OBWithSubdivisionTree,
        /// <summary>Two triangles of the entities' spatial trees cross.</summary>
        SubdivisionTree,
        /// <summary>The oriented bounding boxes overlap and then the exact geometry of the two entities intersects.</summary>
        Accurate
    }
}
