/*
 * Passes volume-rendering settings to a Direct3D 11 shader by reusing the fields of a transform
 * constant block. SetParameters only caches the latest volume parameter object. ApplyState, run
 * per object, loads the transform data, overwrites fields with the cached volume values when
 * present, and uploads the block to the parameter buffer.
 */
using devDept.Graphics;
using System;
using System.Diagnostics;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;

internal sealed class VolumeRenderingShader<TConstants> : ShaderProgram<TransformBlock, TConstants> where TConstants : struct, IConstantBuffer
{
	/// <summary>
	/// The last volume parameters received; it stays null until one arrives.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private VolumeRenderingShaderParameters volumeParameters;

	public VolumeRenderingShader(SharpDX.Direct3D11.Device device, FeatureLevel featureLevel, string name, InputElement[] inputElements, ShaderSource vertexShader, ShaderSource pixelShader, bool flag = false) : base(device, featureLevel, name, inputElements, vertexShader, pixelShader, flag)
	{
	}

	public override void SetParameters(object parameters)
	{
		// Parameter objects of any other type are ignored and leave the earlier cache in place.
		if (parameters is VolumeRenderingShaderParameters volumeRenderingShaderParameters)
		{
			this.volumeParameters = volumeRenderingShaderParameters;
		}
	}

	public override void ApplyState(DeviceContext context, PerObjectData data)
	{
		TransformBlock block = default(TransformBlock);
		block.Load(data);
		VolumeRenderingShaderParameters parameters = this.volumeParameters;
		// Without cached parameters, the block is still uploaded, holding only the loaded
		// transform data.
		if (parameters != null)
		{
			// Fields carry other values than their names suggest. Offset holds the camera
			// position, Direction and Ambient hold the cube's min and max corners, and the light
			// matrices hold the world-to-volume and volume-to-world transforms. Intensity and
			// Range hold the discard thresholds, and Bias holds gamma.
			block.Offset = new SharpDX.Vector3((float)parameters.CamPos.X, (float)parameters.CamPos.Y, (float)parameters.CamPos.Z);
			block.Scale = parameters.StepSize;
			block.Direction = new SharpDX.Vector3((float)parameters.CubeMin.X, (float)parameters.CubeMin.Y, (float)parameters.CubeMin.Z);
			block.Ambient = new SharpDX.Vector3((float)parameters.CubeMax.X, (float)parameters.CubeMax.Y, (float)parameters.CubeMax.Z);
			block.LightViewMatrix = new SharpDX.Matrix(parameters.WorldToVolume);
			block.LightProjectionMatrix = new SharpDX.Matrix(parameters.VolumeToWorld);
			block.Intensity = parameters.RgbDiscardTexture;
			block.Range = parameters.AlphaDiscardTexture;
			block.Bias = parameters.Gamma;
			// The gamma switch is packed as 1 or 0.
			block.Flags = (parameters.DoGamma ? 1 : 0);
		}
		context.UpdateSubresource<TransformBlock>(ref block, this.ParameterBuffer(), 0, 0, 0, null);
	}
}
