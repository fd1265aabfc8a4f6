/// <summary>
/// One-byte role values; a zero or default value reads as None.
/// </summary>
internal enum UserRole : byte
{
    None = 0,
    Developer = 1,
    EndUser = 2,
}
