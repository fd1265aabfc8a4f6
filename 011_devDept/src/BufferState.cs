/// <summary>Where a WPF surface is: free, or handed to WPF and waiting to be shown.</summary>
internal enum BufferState
{
    None,
    Pending,
}
