/// <summary>
/// Byte-sized codes for the three licence actions: deactivate, activate, check.
/// </summary>
internal enum LicenseAction : byte
{
    Deactivation = 0,
    Activation = 1,
    Check = 2,
}
