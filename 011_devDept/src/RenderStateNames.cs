// The depth-stencil and blend states under the names some of the workspace's passes give them
// (DepthStencilStates.DepthOff, BlendStates.BlendAlpha...): the same enums as depthStencilStateType and
// blendStateType, which hold these names beside their own.
global using DepthStencilStates = devDept.Graphics.depthStencilStateType;
global using BlendStates = devDept.Graphics.blendStateType;
