/// <summary>
/// The key material handed to a cipher transform's Configure or Initialize; each cipher reads the
/// parameters of the kind it expects.
/// </summary>
internal interface CipherParameters
{
}
