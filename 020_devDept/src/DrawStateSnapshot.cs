/*
 * Captures the drawing state held in a DrawEntitiesParams (scope flag, transformation, entity
 * list, attributes, parent flags, gray and simplify flags, screen-to-world scale). Restore can
 * then write the same values back after nested drawing has changed them.
 */
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

internal sealed class DrawStateSnapshot
{
	public Transformation Transformation;
	public IList<Entity> Entities;
	public GfxAttributes Attributes;
	public bool ParentSelected;
	public bool ParentClippable;
	public bool ParentIsolated;
	public bool ParentForceGray;
	public bool ForceGray;
	public bool Simplify;
	public float ScreenToWorld;
	public bool InScope;

	public DrawStateSnapshot(DrawEntitiesParams p)
	{
		InScope = p.InScope;
		Transformation = p.DrawParams.Transformation;
		Entities = p.entList;
		// Attributes are cloned so that later edits to the live attributes leave the snapshot
		// unchanged; every other field is copied by plain assignment.
		Attributes = (GfxAttributes)p.DrawParams.Attributes.Clone();
		ParentSelected = p.DrawParams.ParentSelected;
		ParentClippable = p.DrawParams.ParentClippable;
		ParentIsolated = p.DrawParams.ParentIsolated;
		ParentForceGray = p.DrawParams.ParentForceGray;
		ForceGray = p.DrawParams.ForceGray;
		Simplify = p.simplify;
		ScreenToWorld = p.DrawParams.ScreenToWorld;
	}

	public void Restore(DrawEntitiesParams p)
	{
		p.InScope = InScope;
		p.DrawParams.Transformation = Transformation;
		p.DrawParams.ParentSelected = ParentSelected;
		p.DrawParams.ParentClippable = ParentClippable;
		p.DrawParams.ParentIsolated = ParentIsolated;
		p.DrawParams.ParentForceGray = ParentForceGray;
		p.DrawParams.ForceGray = ForceGray;
		p.entList = Entities;
		// Restore assigns this stored clone itself, without cloning it again.
		p.DrawParams.Attributes = Attributes;
		p.simplify = Simplify;
		p.DrawParams.ScreenToWorld = ScreenToWorld;
	}
}
