/// <summary>The licence tiers the licence checker holds; it maps each to a <see cref="devDept.Eyeshot.licenseType"/>.</summary>
internal enum LicenseTier : byte
{
    None = 0,
    Trial = 1,
    Pro = 2,
    Ultimate = 3,
    Fem = 4,
}
