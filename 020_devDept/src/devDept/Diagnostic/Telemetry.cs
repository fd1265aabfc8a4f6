namespace devDept.Diagnostic
{
    /// <summary>
    /// Stand-in for the library's usage telemetry, a reporting service that is not rebuilt here:
    /// usages are accepted and nothing is recorded or sent.
    /// </summary>
    internal sealed partial class Telemetry
    {
        /// <summary>The parts of the library a usage is reported for.</summary>
        internal enum moduleType
        {
            api,
            Workspace,
            Viewport,
            Renderer,
            Display,
            Feature,
            Booleans
        }

        internal static readonly Telemetry Instance = new Telemetry();

        /// <summary>Whether usages are collected: never here, as nothing is sent.</summary>
        internal bool CollectData => false;

        /// <summary>Whether a progressive drawing was completed (reported with the usages).</summary>
        internal bool ProgressiveDrawing { get; set; }

        /// <summary>Reports one use of <paramref name="item"/> in the module.</summary>
        internal void AddUsage(object item, moduleType module)
        {
        }
    }
}
