/*
 * Saves a DICOM volume entity: its slice bytes, colour keys, extent, placement, ray step, discard
 * thresholds, gamma, interpolation mode, curve samples and vertices. The colour map is stored as
 * two parallel arrays, byte keys and ARGB values, which GetTransferFunctionMap joins back into a
 * sorted map. ConvertToObject hands the surrogate to the DicomVolume constructor, then sets the
 * shared entity attributes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using devDept.Graphics;

namespace devDept.Serialization
{
	[Serializable]
	public partial class DicomVolumeSurrogate : EntitySurrogate
	{
		// Volume slice data as byte array.
		public byte[][] SliceData;

		// Volume Colors Key.
		public byte[] TransferFunctionKeyBytes;
		/// <summary>
		/// Entry i is the colour of key TransferFunctionKeyBytes[i]; both arrays stay null when the
		/// entity has no keys.
		/// </summary>
		public int[] TransferFunctionKeyArgbs;

		// Volume extents.
		public Point3D VolumeExtent;
		public Transformation VolumeToWorld;

		public float StepSize;
		public float RgbDiscard;
		public float AlphaDiscard;
		public bool ApplyGammaCorrection;
		public float Gamma;

		/// <summary>
		/// The entity's interpolation mode, saved as its numeric value cast to a byte.
		/// </summary>
		public byte TransferFunctionInterpolation;
		public double[] CurveSamples;
		public Point3D[] Vertices;

		public DicomVolumeSurrogate(DicomVolume dicomVolume) : base(dicomVolume)
		{
		}

		protected override Entity ConvertToObject()
		{
			DicomVolume obj = new DicomVolume(this);
			CopyDataToObject(obj);

			return obj;
		}

		protected override void CopyDataToObject(Entity entity)
		{
			base.CopyDataToObject(entity);

		}

		protected override void CopyDataFromObject(Entity entity)
		{
			DicomVolume obj = (DicomVolume)entity;

			// Volume slice data as byte array.
			SliceData = obj.SliceData;

			// Volume Colors Key.
			if (obj.TransferFunctionKeys != null)
			{
				int volumeColorKeysSize = obj.TransferFunctionKeys.Count;

				TransferFunctionKeyBytes = new byte[volumeColorKeysSize];
				TransferFunctionKeyArgbs = new int[volumeColorKeysSize];

				// Fills both arrays at the same position, keeping each key beside its colour.
				int i = 0;
				foreach (var item in obj.TransferFunctionKeys)
				{
					TransferFunctionKeyBytes[i] = item.Key;
					TransferFunctionKeyArgbs[i] = item.Value.ToArgb();
					i++;
				}
			}

			// Volume extents.
			this.VolumeExtent = obj.volumeExtent;
			this.VolumeToWorld = obj.volumeToWorld;
			this.StepSize = obj.StepSize;
			this.RgbDiscard = obj.RgbDiscard;
			this.AlphaDiscard = obj.AlphaDiscard;
			this.ApplyGammaCorrection = obj.ApplyGammaCorrection;
			this.Gamma = obj.Gamma;
			TransferFunctionInterpolation = (byte)obj.TransferFunctionInterpolationMode;
			// Cloned, so later changes to the entity's samples don't reach the saved copy.
			CurveSamples = obj.curveSamples != null ? (double[])obj.curveSamples.Clone() : null;
			Vertices = obj.Vertices;

			base.CopyDataFromObject(entity);
		}

		internal SortedDictionary<byte, Color> GetTransferFunctionMap()
		{
			if (TransferFunctionKeyBytes == null || TransferFunctionKeyArgbs == null)
				return null;

			SortedDictionary<byte, Color> volumeColorKeys = new SortedDictionary<byte, Color>();

			// Reads only the pairs both arrays have: 3 keys and 2 colours give 2 entries, and a
			// repeated key keeps the last colour.
			int controlPointsCount = Math.Min(TransferFunctionKeyBytes.Length, TransferFunctionKeyArgbs.Length);

			for (int i = 0; i < controlPointsCount; i++)
				volumeColorKeys[TransferFunctionKeyBytes[i]] = Color.FromArgb(TransferFunctionKeyArgbs[i]);

			return volumeColorKeys;
		}
	}
}
