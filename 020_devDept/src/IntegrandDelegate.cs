using devDept.Eyeshot.Entities;

/// <summary>
/// The function a curve's arc length integrates: its speed at a parameter, with the curve and span
/// held in the state.
/// </summary>
internal delegate double IntegrandDelegate(double t, Curve.ArcLengthState state);
